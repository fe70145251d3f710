using System;
using System.Linq;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Period-close check done before a movement is saved.
    /// </summary>
    public class VerificacionCierres
    {
        /// <summary>
        /// Whether a movement dated fecha may be processed for the warehouse bodega. The procedure
        /// always returns one row: SePuede 0 means no, and Motivo gives the reason.
        /// </summary>
        public static sp_PuedeProcesarMovimiento_Result verificar(DateTime fecha, int bodega)
        {
            using (QuickFact_Entities db = new QuickFact_Entities())
            {
                return db.sp_PuedeProcesarMovimiento(fecha, bodega).FirstOrDefault();
            }
        }
    }
}
