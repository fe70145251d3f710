/*
 * Data holder that links an item to produce with a consumed item, its quantity and cost, and the
 * order, customer and dates it belongs to.
 */
using System;

namespace QuickFactWeb.Models
{
    using System;

    public partial class sp_ConsumoMateriaPrimaPeriodo_Result
    {
        public string CodinvaProducir { get; set; }
        public string descrip { get; set; }
        public string codinvproce { get; set; }
        public string detdescrip { get; set; }
        /// <summary>
        /// cantidad, costoprimo and both dates are nullable, so missing values stay null.
        /// </summary>
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> costoprimo { get; set; }
        public string NumDocum { get; set; }
        public string Codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<System.DateTime> FechaCotiz { get; set; }
        public Nullable<System.DateTime> FechaEntrega { get; set; }
        public string present { get; set; }
    }
}
