/*
 * Holds five descriptive strings, five nullable numbers and Equivalente. Apart from that extra
 * string, it has the same members and types as spRptRotacionInventario_Result.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class spRptCoverturaInventario_Result
    {
        public string codigo_producto { get; set; }
        public string descripcion_producto { get; set; }
        public string descripcion_bodega { get; set; }
        public string descripcion_grupo { get; set; }
        public string descripcion_subgrupo { get; set; }
        public Nullable<decimal> saldo_v { get; set; }
        public Nullable<int> cantidad_movimientos { get; set; }
        public Nullable<decimal> promedio_saldos { get; set; }
        public Nullable<decimal> costo_vendido { get; set; }
        /// <summary>
        /// rotacion_inventario is a stored value that may be null. It is not computed here from
        /// costo_vendido or promedio_saldos.
        /// </summary>
        public Nullable<decimal> rotacion_inventario { get; set; }
        public string Equivalente { get; set; }
    }
}
