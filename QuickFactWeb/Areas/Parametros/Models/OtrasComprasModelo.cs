using System;
using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Areas.Parametros.Models
{
    /// <summary>
    /// Form model for a purchase not entered through inventory ("otras compras"). The *_cxp fields
    /// are only used when the purchase is posted to payables.
    /// </summary>
    public class OtrasComprasModelo
    {
        public int id { get; set; }

        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "* Comprobante")]
        public string comprob { get; set; }

        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "* Fecha")]
        public DateTime fecha { get; set; }

        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "* Fecha de Ingreso")]
        public DateTime fecha_ing { get; set; }

        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "* Proveedor")]
        public string codprov { get; set; }

        [Display(Name = "Gravado sin IVA")]
        public decimal grab_sin_iva { get; set; }

        [Display(Name = "IVA")]
        public decimal val_iva { get; set; }

        [Display(Name = "Total")]
        public decimal total { get; set; }

        [Display(Name = "Retencion")]
        public decimal iva_ret { get; set; }

        [Display(Name = "Percepcion")]
        public decimal iva_per { get; set; }

        [Display(Name = "Fovial")]
        public decimal fovial { get; set; }

        [Display(Name = "Cotrans")]
        public decimal ecotrans { get; set; }

        [Display(Name = "Exenta")]
        public decimal exenta { get; set; }

        [Display(Name = "No Sujeto")]
        public decimal nosujeto { get; set; }

        [Display(Name = "Plazo (Días)")]
        public int plazo { get; set; }

        [Display(Name = "* Tipo de Documento")]
        public int tipodoc { get; set; }

        [Display(Name = "Cta. Cargo")]
        public string ctacargo { get; set; }

        [Display(Name = "Cta. Abono")]
        public string ctaabono { get; set; }

        [Display(Name = "Cta. Exenta")]
        public string ctaexenta { get; set; }

        [Display(Name = "Cta. Fovial")]
        public string ctafovial { get; set; }

        [Display(Name = "Cta. Cotrans")]
        public string ctacotrans { get; set; }

        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "* Bodega")]
        public int idbodega { get; set; }

        [Display(Name = "Numero de Retencion")]
        public int numretencion { get; set; }

        [Display(Name = "CCF Nota de Credito")]
        public string ccfnotacredito { get; set; }

        [Display(Name = "Concepto")]
        public string Concepto { get; set; }

        /// <summary>
        /// Fields from here on are used only by Contabilizar, for the payable header.
        /// </summary>
        public DateTime fecha_cxp { get; set; }
        public string codigo_cxp { get; set; }
        public decimal gravado_cxp { get; set; }
        public decimal iva_cxp { get; set; }
        public decimal monto_cxp { get; set; }
        public int plazo_cxp { get; set; }
        public int bodega_cxp { get; set; }
    }
}
