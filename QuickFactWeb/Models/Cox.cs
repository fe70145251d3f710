/*
 * Builds a new, unopened SqlConnection from the given connection string; callers must open and
 * dispose it.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class Cox
    {
        public static System.Data.SqlClient.SqlConnection Conectar(string pConexion)
        {
            return new System.Data.SqlClient.SqlConnection(pConexion);
        }
    }
}
