/*
 * Holds bodega, grupo, codinv and descrip text, six nullable decimals g1 to g6, and nullable
 * FechaCompra and FechaVenta dates.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class spRptEdadMovimientoInventario_Result
    {
        public string bodega { get; set; }
        public string grupo { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        /// <summary>
        /// g1 to g6 are six fixed slots, and each may be null on its own. Code reading them must
        /// handle null per slot rather than assume all are set.
        /// </summary>
        public Nullable<decimal> g1 { get; set; }
        public Nullable<decimal> g2 { get; set; }
        public Nullable<decimal> g3 { get; set; }
        public Nullable<decimal> g4 { get; set; }
        public Nullable<decimal> g5 { get; set; }
        public Nullable<decimal> g6 { get; set; }
        public Nullable<System.DateTime> FechaCompra { get; set; }
        public Nullable<System.DateTime> FechaVenta { get; set; }
    }
}
