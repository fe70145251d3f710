/*
 * Plain model of account strings for a codinv and a nullable bodega; its cta_inv and cta_vtaexenta
 * are spelled differently from maeinv's cta_inven and ctavtaexe.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class parametros_cta_producto
    {
        public int Id { get; set; }
        public Nullable<int> bodega { get; set; }
        public string codinv { get; set; }
        public string cta_costo { get; set; }
        public string cta_inv { get; set; }
        public string cta_venta { get; set; }
        public string cta_vtaconsumidor { get; set; }
        public string cta_vtaexenta { get; set; }
    }
}
