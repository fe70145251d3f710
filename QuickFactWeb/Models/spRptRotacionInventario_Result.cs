/*
 * Holds five descriptive strings and five nullable numbers. It matches
 * spRptCoverturaInventario_Result member for member, except that it lacks Equivalente.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class spRptRotacionInventario_Result
    {
        public string codigo_producto { get; set; }
        public string descripcion_producto { get; set; }
        public string descripcion_bodega { get; set; }
        public string descripcion_grupo { get; set; }
        public string descripcion_subgrupo { get; set; }
        public Nullable<decimal> saldo_v { get; set; }
        /// <summary>
        /// cantidad_movimientos is a nullable int, while the other four numbers are nullable
        /// decimals.
        /// </summary>
        public Nullable<int> cantidad_movimientos { get; set; }
        public Nullable<decimal> promedio_saldos { get; set; }
        public Nullable<decimal> costo_vendido { get; set; }
        public Nullable<decimal> rotacion_inventario { get; set; }
    }
}
