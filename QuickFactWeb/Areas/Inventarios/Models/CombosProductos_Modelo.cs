/*
 * Holds one combo product header (concept, inventory code, price) and one of its component lines
 * in a single form model. asignar fills the header fields from an inter_head row, and detalle
 * fills the line fields from an inter_det row. Each method leaves the other group untouched, and
 * null codes become empty strings.
 */
using QuickFactWeb.Models;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class CombosProductos_Modelo
    {
        [Display(Name = "Codigo")]
        public int id { get; set; }

        [Display(Name = "Concepto")]
        [Required(ErrorMessage = "Este campo es requerido")]
        public string concepto { get; set; }

        [Display(Name = "Codigo Inventario")]
        [Required(ErrorMessage = "Este campo es requerido")]
        public string codinv { get; set; }

        [Required(ErrorMessage = "Este campo es requerido")]
        [Display(Name = "Precio")]
        public decimal precio { get; set; }


       
        


        /// <summary>
        /// iddet and idhead carry the line's own id and its header id. Both are labelled Precio, so
        /// that is the name any generated label shows for them.
        /// </summary>
        [Display(Name = "Precio")]

        public int iddet { get; set; }

        [Display(Name = "Precio")]
        public int idhead { get; set; }

        [Display(Name = "Codigo")]
        [Required(ErrorMessage = "Este campo es requerido")]
        public string codinv1 { get; set; }

        [Required(ErrorMessage = "Este campo es requerido")]
        [Display(Name = "Cantidad")]
        public decimal cantidad1 { get; set; }

        [Display(Name = "Precio Sugerido")]
        [Required(ErrorMessage = "Este campo es requerido")]
        public decimal precio_suge { get; set; }


        public void asignar(inter_head parametro)
        {
            id = parametro.id;
            concepto = parametro.concepto == null ? string.Empty : parametro.concepto;
            codinv = parametro.codinv == null ? string.Empty : parametro.codinv;
            precio = parametro.precio;

        }

        /// <summary>
        /// Maps the line's id to iddet, keeping it apart from the header's id filled by asignar.
        /// </summary>
        public void detalle(inter_det parametrod)
        {
            iddet = parametrod.id;
            idhead = parametrod.idhead;
            codinv1 = parametrod.codinv1 == null ? string.Empty : parametrod.codinv1;
            cantidad1 = parametrod.cantidad1;
            precio_suge = parametrod.precio_suge;

        }
    }
}
