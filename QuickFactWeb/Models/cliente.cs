/*
 * Holds one customer record as a flat set of settable properties with no behavior, validation or
 * derived values. Most numeric fields are non-nullable int or decimal, so an unset one reads as
 * zero and cannot be told apart from a stored zero. Only fecha_naci, fecha_solic, fecha_aprob,
 * Saldo, IdPaises and CorreoEnviado are nullable, and string fields start as null.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class cliente
    {
        public string Codigo { get; set; }
        public int Codempresa { get; set; }
        public string nombre { get; set; }
        public string nombre2 { get; set; }
        public string contacto { get; set; }
        public string puesto { get; set; }
        public string telef1 { get; set; }
        public string telef2 { get; set; }
        public string EMAIL { get; set; }
        public string WEB { get; set; }
        public string direccion { get; set; }
        public int ZONA { get; set; }
        public string nacionalidad { get; set; }
        public int DEPTO { get; set; }
        public int municip { get; set; }
        public int TIPO_CLI { get; set; }
        public int contrib { get; set; }
        public int EXENTO { get; set; }
        public int DECLAIVA { get; set; }
        public string NRC { get; set; }
        public string giro { get; set; }
        public string NIT { get; set; }
        public string clasifi { get; set; }
        public int LOC_EXT { get; set; }
        public decimal LIMCRED { get; set; }
        public int DIACOBRO { get; set; }
        public int DIAQUEDAN { get; set; }
        public int PLAZO { get; set; }
        public int tipopago { get; set; }
        public string CTAABO { get; set; }
        public string CTACAR { get; set; }
        public int ULTABO { get; set; }
        public string CUENTA { get; set; }
        public decimal Vcomision { get; set; }
        public string dui { get; set; }
        public int Classclie { get; set; }
        public string cod_anterior { get; set; }
        public string apellido { get; set; }
        public string ciudad { get; set; }
        public Nullable<DateTime> fecha_naci { get; set; }
        public string lugar_naci { get; set; }
        /// <summary>
        /// edad is stored as its own int and is not computed from fecha_naci, so the two can
        /// disagree if only one is updated.
        /// </summary>
        public int edad { get; set; }
        public int sexo { get; set; }
        public int id_estado_civil { get; set; }
        public int id_profesion { get; set; }
        public string movil1 { get; set; }
        public string movil2 { get; set; }
        public string email2 { get; set; }
        public string ciudad_trabajo { get; set; }
        public string municipio_trab { get; set; }
        public string depto_trab { get; set; }
        public string telef3 { get; set; }
        public string fax { get; set; }
        public string email3 { get; set; }
        /// <summary>
        /// codasoc_respada and codasoc_respada2 are plain strings, so the class does not tie them
        /// to any other customer's Codigo.
        /// </summary>
        public string codasoc_respada { get; set; }
        public string codasoc_respada2 { get; set; }
        public int cate_afiliacion { get; set; }
        /// <summary>
        /// fecha_solic and fecha_aprob are both nullable, and nothing keeps fecha_aprob on or after
        /// fecha_solic.
        /// </summary>
        public Nullable<DateTime> fecha_solic { get; set; }
        public Nullable<DateTime> fecha_aprob { get; set; }
        public string clase { get; set; }
        public string acta_numero { get; set; }
        public string afiliacion_numero { get; set; }
        /// <summary>
        /// foto_titular, es_indepen, es_hijo and the similar flags are ints rather than bool, so
        /// any value, not only 0 or 1, can be stored.
        /// </summary>
        public int foto_titular { get; set; }
        public int foto_pasaporte { get; set; }
        public int foto_acta { get; set; }
        public int conta_trab { get; set; }
        public int comple_solic { get; set; }
        public int es_indepen { get; set; }
        public int es_depen { get; set; }
        public string depende_de { get; set; }
        public string motivo { get; set; }
        public string aficiones { get; set; }
        public int es_hijo { get; set; }
        public string parentesco_depen { get; set; }
        public int vendedor { get; set; }
        public string codigocvc { get; set; }
        public string ctacvc { get; set; }
        public string CodPag { get; set; }
        /// <summary>
        /// Saldo is nullable while LIMCRED above is not, so code that compares them must handle a
        /// null Saldo first.
        /// </summary>
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<int> IdPaises { get; set; }
        public string Area { get; set; }
        public Nullable<int> CorreoEnviado { get; set; }
    }
}
