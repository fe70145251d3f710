/*
 * Plain row holder matching the procedure named in its summary, with settable properties and no
 * logic.
 */
using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_Otras_Compras_Select: one other-purchases record with its supplier name.
    /// </summary>
    public class sp_Otras_Compras_Select_Result
    {
        public int id { get; set; }
        public string comprob { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset one reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime fecha { get; set; }
        public DateTime fecha_ing { get; set; }
        public string codprov { get; set; }
        public string NombreProveedor { get; set; }
        /// <summary>
        /// Amounts are decimal; total is stored as given, and nothing here sums grab_sin_iva,
        /// val_iva or the other parts.
        /// </summary>
        public decimal grab_sin_iva { get; set; }
        public decimal val_iva { get; set; }
        public decimal total { get; set; }
        public decimal renta { get; set; }
        public decimal fovial { get; set; }
        public decimal exenta { get; set; }
        public decimal ecotrans { get; set; }
        public int plazo { get; set; }
        public decimal nosujeto { get; set; }
        public decimal iva_per { get; set; }
        public int tipodoc { get; set; }
        /// <summary>
        /// Account codes are strings, like the cta_ fields on maeinv.
        /// </summary>
        public string ctacargo { get; set; }
        public string ctaabono { get; set; }
        public string ctaexenta { get; set; }
        public int idbodega { get; set; }
        public string ctafovial { get; set; }
        public string ctacotrans { get; set; }
        public int numretencion { get; set; }
        public string ccfnotacredito { get; set; }
        public string concepto { get; set; }
        /// <summary>
        /// aplicado and anulado are plain ints, not bool, defaulting to 0.
        /// </summary>
        public int aplicado { get; set; }
        public int anulado { get; set; }
    }
}
