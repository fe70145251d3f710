/*
 * Holds one row of values in fifty-one public settable properties with no behaviour, and a caller
 * fills or reads each member directly. Plain value members such as id, tipofact, impreso, anulado,
 * f_anulada and propina never hold null, while the Nullable members and the strings may.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Facthead_Select_Result {
        
        public int id { set; get; }
        
        public string tiraje { set; get; }
        
        public int tipofact { set; get; }
        
        public int comprobant { set; get; }
        
        public string codigo { set; get; }
        
        public string nombre { set; get; }
        
        public System.DateTime fecha { set; get; }
        
        public Nullable<int> numcaja { set; get; }
        
        public Nullable<int> vendedor { set; get; }
        
        /// <summary>
        /// The amount members from descuento to percepcion are nullable, so totals built from them
        /// need GetValueOrDefault or a null check; for example, gravado 100 with iva null gives
        /// gravado + iva = null.
        /// </summary>
        public Nullable<decimal> descuento { set; get; }
        
        public Nullable<decimal> gravado { set; get; }
        
        public Nullable<decimal> nosujetas { set; get; }
        
        public Nullable<decimal> exento { set; get; }
        
        public Nullable<decimal> iva { set; get; }
        
        public Nullable<decimal> retencion { set; get; }
        
        public Nullable<decimal> percepcion { set; get; }
        
        public Nullable<decimal> monto { set; get; }
        
        public Nullable<int> plazo { set; get; }
        
        public Nullable<decimal> saldo { set; get; }
        
        public Nullable<decimal> abonos { set; get; }
        
        public string usuario { set; get; }
        
        public string coment { set; get; }
        
        /// <summary>
        /// impreso and anulado are ints rather than bools, so any integer value can be stored in
        /// them.
        /// </summary>
        public int impreso { set; get; }
        
        public int anulado { set; get; }
        
        /// <summary>
        /// f_anulada cannot be null, and when it is never assigned it reads DateTime.MinValue,
        /// which callers have to treat as no date.
        /// </summary>
        public System.DateTime f_anulada { set; get; }
        
        public string anulacomenta { set; get; }
        
        public decimal valanula { set; get; }
        
        public string u_anula { set; get; }
        
        /// <summary>
        /// hora is a string kept apart from the DateTime fecha, so no parsing or range check is
        /// applied to it here.
        /// </summary>
        public string hora { set; get; }
        
        public int bodega { set; get; }
        
        public Nullable<decimal> efectivo { set; get; }
        
        public decimal cambio { set; get; }
        
        public string repartidor { set; get; }
        
        public Nullable<System.DateTime> fech_desp { set; get; }
        
        public string Detadespacho { set; get; }
        
        public Nullable<int> Entregado { set; get; }
        
        public Nullable<int> idpartida { set; get; }
        
        public Nullable<int> facturapadre { set; get; }
        
        public Nullable<int> ruta { set; get; }
        
        public Nullable<int> atendido { set; get; }
        
        public Nullable<int> es_regalia { set; get; }
        
        public Nullable<int> ordencompra { set; get; }
        
        public string maquina { set; get; }
        
        /// <summary>
        /// fovial, cotrans, retencion_goes, idcotizacion and propina are plain values and read 0
        /// when unset.
        /// </summary>
        public decimal fovial { set; get; }
        
        public decimal cotrans { set; get; }
        
        public decimal retencion_goes { set; get; }
        
        public int idcotizacion { set; get; }
        
        public string placa { set; get; }
        
        public string conductor { set; get; }
        
        public string comprobanteretencion { set; get; }
        
        public decimal propina { set; get; }
    }
}
