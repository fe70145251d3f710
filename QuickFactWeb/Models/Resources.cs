/*
 * Looks up clients through one stored-procedure call and turns each returned row into a cliente
 * that holds only Codigo and nombre. Any failure makes the method return null instead of a list,
 * and that includes a null pCliente.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.SqlClient;
using System.Data;

namespace QuickFactWeb.Models
{
    public class Resources
    {
        #region busqueda
        /// <summary>
        /// Returns an empty list when nothing matches but null on any exception, so callers must
        /// tell the two apart. Rows read before a failure are discarded.
        /// </summary>
        public static List<cliente> busqueda(string pConexion, cliente pCliente, int pTipo)
        {
            List<cliente> lstCliente = new List<cliente>();
            try
            {
                using (SqlConnection conexionSql = Cox.Conectar(pConexion))
                {
                    conexionSql.Open();
                    String sqlStr;
                    sqlStr = @"EXEC sp_Cliente_Select @pTipo, @codigo, @Nombre";
                    SqlCommand cmdCommand1 = new SqlCommand(sqlStr, conexionSql);
                    cmdCommand1.CommandType = CommandType.Text;
                    cmdCommand1.Parameters.AddWithValue("pTipo", pTipo);
                    // The cast to object lets ?? fall back to DBNull.Value for a null Codigo. A
                    // parameter whose value is null would not be sent to SQL Server at all.
                    cmdCommand1.Parameters.AddWithValue("codigo", (object)pCliente.Codigo ?? DBNull.Value);
                    cmdCommand1.Parameters.AddWithValue("Nombre", (object)pCliente.nombre ?? DBNull.Value);
                    IDataReader sqlReader1 = cmdCommand1.ExecuteReader();
                    while (sqlReader1.Read())
                    {
                        // GetString throws on a NULL column. That lands in the catch, so the whole
                        // result becomes null.
                        lstCliente.Add(new cliente { Codigo = sqlReader1.GetString(0), nombre = sqlReader1.GetString(1) });
                    }
                    conexionSql.Close();
                }
            }
            catch (Exception)
            {
                lstCliente = null;
            }
            return lstCliente;
        }
        #endregion
    }
}
