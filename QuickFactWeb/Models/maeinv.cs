/*
 * Plain settable-property model with no logic, so nothing here enforces ranges, required values or
 * relations between fields; numeric properties default to 0 and strings to null when unset.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class maeinv
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public string present { get; set; }
        public int t_prod { get; set; }
        public decimal pmedi { get; set; }
        /// <summary>
        /// Four price slots, prec1 to prec4, sit beside utilidad_p to utilidad_p4; nothing here
        /// derives one from the other.
        /// </summary>
        public decimal prec1 { get; set; }
        public decimal prec2 { get; set; }
        public decimal prec3 { get; set; }
        public decimal prec4 { get; set; }
        public decimal minimo { get; set; }
        public decimal maximo { get; set; }
        /// <summary>
        /// exento, esperecedero, es_bebida and fovial_cotrans are plain ints, not bool, so nothing
        /// limits them to 0 or 1.
        /// </summary>
        public int exento { get; set; }
        public int linea { get; set; }
        public int grupo { get; set; }
        public string marca { get; set; }
        public string modelo { get; set; }
        /// <summary>
        /// These four account names match SubGrupos; parametros_cta_producto spells two of them
        /// cta_inv and cta_vtaexenta.
        /// </summary>
        public string cta_venta { get; set; }
        public string cta_costo { get; set; }
        public string cta_inven { get; set; }
        public string ctavtaexe { get; set; }
        public decimal utilidad_p { get; set; }
        public decimal utilidad_p2 { get; set; }
        public decimal utilidad_p3 { get; set; }
        public decimal utilidad_p4 { get; set; }
        public string detalle { get; set; }
        public string foto { get; set; }
        public decimal bono_v { get; set; }
        public int esperecedero { get; set; }
        public decimal reorden { get; set; }
        public decimal garantia { get; set; }
        public decimal saldou { get; set; }
        public decimal saldov { get; set; }
        public string proveedor { get; set; }
        public int tipo_prod { get; set; }
        public int fovial_cotrans { get; set; }
        public string CodigoInt { get; set; }
        public int es_bebida { get; set; }
        public string conc_group { get; set; }
        /// <summary>
        /// vendedor and activo are the only nullable properties here.
        /// </summary>
        public Nullable<int> vendedor { get; set; }
        public Nullable<int> activo { get; set; }
        public string concepto_agrupacion { get; set; }
    }
}
