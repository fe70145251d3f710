using System;
using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Areas.CuentasPorPagar.Models
{
    /// <summary>
    /// Form model for a new supplier. The yes/no flags are sent as ints through the *_campo
    /// fields.
    /// </summary>
    public class Proveedores_Modelo
    {
        [Required(ErrorMessage = "El Codigo de Proveedor es Requerido")]
        [Display(Name = "Codigo del Proveedor")]
        public string Codigo { get; set; }

        [Display(Name = "Codigo de Empresa")]
        public string Codempresa { get; set; }

        [Required(ErrorMessage = "El nombre del proveedor es requerido")]
        [Display(Name = "Nombre")]
        public string nombre { get; set; }

        [Display(Name = "Otro Nombre Proveedor")]
        public string nombre2 { get; set; }

        [Display(Name = "Contacto")]
        public string contacto { get; set; }

        [Display(Name = "Puesto del Contacto")]
        public string puesto { get; set; }

        [Display(Name = "Telefono 1")]
        public string telef1 { get; set; }

        [Display(Name = "Celular")]
        public string telef2 { get; set; }

        [Display(Name = "E-mail")]
        public string EMAIL { get; set; }

        [Display(Name = "Pagina WEB")]
        public string WEB { get; set; }

        [Display(Name = "Direccion")]
        public string direccion { get; set; }

        [Display(Name = "Codigo de Zona")]
        public int ZONA { get; set; }

        [Display(Name = "Pais de Origen")]
        public string nacionalidad { get; set; }

        [Display(Name = "Departamento / Estado")]
        public int DEPTO { get; set; }

        [Display(Name = "Municipio / Provincia")]
        public int municip { get; set; }

        /// <summary>
        /// 0 is replaced with 1 by CrearProveedor before the insert.
        /// </summary>
        [Display(Name = "Tipo de Contribuyente")]
        public int TIPO_CLI { get; set; }

        [Display(Name = "Es Contribuyente?")]
        public int contrib_campo { get; set; }

        [Display(Name = "Es Exento?")]
        public int EXENTO_campo { get; set; }

        [Display(Name = "Declara IVA?")]
        public int DECLAIVA_campo { get; set; }

        [Display(Name = "N.R.C. del Proveedor")]
        public string NRC { get; set; }

        [Display(Name = "Giro de la Empresa")]
        public string giro { get; set; }

        [Display(Name = "NIT del Proveedor")]
        public string NIT { get; set; }

        [Display(Name = "Clasificacion del Proveedor")]
        public string clasifi { get; set; }

        [Display(Name = "Es local?")]
        public int LOC_EXT_campo { get; set; }

        [Display(Name = "Lim. Cred. Compra")]
        public decimal LIMCRED { get; set; }

        [Display(Name = "Dia de Cobro en el Mes")]
        public int DIACOBRO { get; set; }

        [Display(Name = "Dias de Quedan")]
        public int DIAQUEDAN { get; set; }

        [Display(Name = "Plazo de Compra (Días)")]
        public int PLAZO { get; set; }

        [Display(Name = "Tipo de Pago")]
        public int tipopago { get; set; }

        [Display(Name = "Cuenta Contable de Abono")]
        public string CTAABO { get; set; }

        [Display(Name = "Cuenta Contable de Cargo")]
        public string CTACAR { get; set; }

        [Display(Name = "Ultimo Abono")]
        public int ULTABO { get; set; }

        [Display(Name = "Cta. Contable")]
        public string CUENTA { get; set; }

        [Display(Name = "% de Comision")]
        public decimal Vcomision { get; set; }

        [Display(Name = "D.U.I.")]
        public string dui { get; set; }

        [Display(Name = "Pais")]
        public int IdPaises { get; set; }
    }
}
