/*
 * Holds one proveedores record with 42 properties of text, int and decimal values. It validates,
 * computes and links nothing.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class proveedores
    {
        public int idProveedores { get; set; }
        public string Codigo { get; set; }
        public string Codempresa { get; set; }
        public string nombre { get; set; }
        public string nombre2 { get; set; }
        public string contacto { get; set; }
        public string puesto { get; set; }
        public string telef1 { get; set; }
        public string telef2 { get; set; }
        public string EMAIL { get; set; }
        public string WEB { get; set; }
        public string direccion { get; set; }
        /// <summary>
        /// ZONA, DEPTO, municip and the other int columns are non-nullable, so an unset value reads
        /// as 0 rather than null.
        /// </summary>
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
        /// <summary>
        /// LIMCRED and Vcomision are non-nullable decimals and default to 0 on a new instance.
        /// </summary>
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
        /// <summary>
        /// Saldo, SaldoAnterior, Cargos and Abonos are nullable decimals. Nothing here keeps them
        /// in step, so any relation between them must be kept by whoever fills them.
        /// </summary>
        public Nullable<decimal> Saldo { get; set; }
        /// <summary>
        /// IdPaises is a plain int while nacionalidad is free text, and the class does not tie the
        /// two together.
        /// </summary>
        public int IdPaises { get; set; }
        public Nullable<decimal> SaldoAnterior { get; set; }
        public Nullable<decimal> Cargos { get; set; }
        public Nullable<decimal> Abonos { get; set; }
        public string Area { get; set; }
    }
}
