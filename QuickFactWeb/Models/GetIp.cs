using System;
using System.Web;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Client address and audit-log helpers.
    /// </summary>
    public class GetIp
    {
        /// <summary>
        /// Address of the client of the current request. Controllers call this from field
        /// initializers, so it never throws: with no request available it returns the machine name.
        /// </summary>
        public static string ip()
        {
            try
            {
                HttpContext contexto = HttpContext.Current;
                if (contexto != null && contexto.Request.UserHostAddress != null)
                {
                    return contexto.Request.UserHostAddress;
                }
            }
            catch (HttpException)
            {
                // Request is not available in this context (for example during application start).
            }
            return Environment.MachineName;
        }

        /// <summary>
        /// Writes one audit entry for the given form and action, with the client address from ip().
        /// </summary>
        public static void bitacora(string formulario, string accion, string descripcion, string usuario)
        {
            using (QuickFact_Entities db = new QuickFact_Entities())
            {
                db.sp_Bitacora_Insert(usuario, ip(), formulario, accion, descripcion);
            }
        }
    }
}
