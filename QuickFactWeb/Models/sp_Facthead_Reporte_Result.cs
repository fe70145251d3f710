/*
 * Holds one flattened row in public settable properties with no behaviour. The first block of
 * members matches sp_Facthead_Select_Result, with several renamed by a Head suffix, and the second
 * block matches sp_Factdet_Select_Result except for idbodega, with several renamed by a Det
 * suffix. Idfacthead and Idfactdet stand where both of those types use id, and es_regalia1 stands
 * for the detail es_regalia. A caller turning these rows back into separate objects has to map
 * each renamed member by hand.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Facthead_Reporte_Result {
        
        /// <summary>
        /// Idfacthead and Idfactdet are both plain ints, so each reads 0 when unset; idhead is the
        /// only one of the three keys that can be null.
        /// </summary>
        public int Idfacthead { set; get; }
        
        public string tiraje { set; get; }
        
        public int tipofact { set; get; }
        
        public int comprobant { set; get; }
        
        public string codigo { set; get; }
        
        public string nombre { set; get; }
        
        public System.DateTime fecha { set; get; }
        
        public Nullable<int> numcaja { set; get; }
        
        public Nullable<int> vendedor { set; get; }
        
        /// <summary>
        /// The Head-suffixed amounts are nullable decimals and match the unsuffixed members of
        /// sp_Facthead_Select_Result one for one.
        /// </summary>
        public Nullable<decimal> descuentoHead { set; get; }
        
        public Nullable<decimal> gravadoHead { set; get; }
        
        public Nullable<decimal> nosujetasHead { set; get; }
        
        public Nullable<decimal> exentoHead { set; get; }
        
        public Nullable<decimal> ivaHead { set; get; }
        
        public Nullable<decimal> retencionHead { set; get; }
        
        public Nullable<decimal> percepcionHead { set; get; }
        
        /// <summary>
        /// monto, saldo and abonos carry no suffix, and nothing here ties them together; with saldo
        /// null and abonos 40, saldo + abonos is null.
        /// </summary>
        public Nullable<decimal> monto { set; get; }
        
        public Nullable<int> plazo { set; get; }
        
        public Nullable<decimal> saldo { set; get; }
        
        public Nullable<decimal> abonos { set; get; }
        
        public string usuario { set; get; }
        
        public string coment { set; get; }
        
        public int impreso { set; get; }
        
        public int anulado { set; get; }
        
        /// <summary>
        /// f_anulada is a non-nullable DateTime, so an unset value reads DateTime.MinValue rather
        /// than null, and callers testing for a missing date must compare against that value.
        /// </summary>
        public System.DateTime f_anulada { set; get; }
        
        public string anulacomenta { set; get; }
        
        public decimal valanula { set; get; }
        
        public string u_anula { set; get; }
        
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
        
        /// <summary>
        /// es_regalia here is Nullable&lt;int&gt; while es_regalia1 below is a plain int; they are
        /// separate members that can disagree.
        /// </summary>
        public Nullable<int> es_regalia { set; get; }
        
        public Nullable<int> ordencompra { set; get; }
        
        public string maquina { set; get; }
        
        /// <summary>
        /// fovialHead, cotransHead, retencion_goes and propina are plain decimals and read 0 when
        /// unset.
        /// </summary>
        public decimal fovialHead { set; get; }
        
        public decimal cotransHead { set; get; }
        
        public decimal retencion_goes { set; get; }
        
        public int idcotizacion { set; get; }
        
        public string placa { set; get; }
        
        public string conductor { set; get; }
        
        public string comprobanteretencion { set; get; }
        
        public decimal propina { set; get; }
        
        public int Idfactdet { set; get; }
        
        public Nullable<int> idhead { set; get; }
        
        public string codinv { set; get; }
        
        public string descrip { set; get; }
        
        public Nullable<decimal> cantidad { set; get; }
        
        public decimal uprecio { set; get; }
        
        /// <summary>
        /// The Det-suffixed amounts mirror valiva through total of sp_Factdet_Select_Result and
        /// stay nullable.
        /// </summary>
        public Nullable<decimal> valivaDet { set; get; }
        
        public Nullable<decimal> gravadasDet { set; get; }
        
        public Nullable<decimal> nosujetasDet { set; get; }
        
        public Nullable<decimal> exentoDet { set; get; }
        
        public Nullable<decimal> descuentoDet { set; get; }
        
        public Nullable<decimal> totalDet { set; get; }
        
        public Nullable<decimal> pmedi { set; get; }
        
        public Nullable<int> devoluc { set; get; }
        
        public string comentario { set; get; }
        
        public int es_regalia1 { set; get; }
        
        public int autoriza { set; get; }
        
        /// <summary>
        /// fovialDet and cotransDet are plain decimals, distinct from fovialHead and cotransHead,
        /// so summing one pair does not touch the other.
        /// </summary>
        public decimal fovialDet { set; get; }
        
        public decimal cotransDet { set; get; }
    }
}
