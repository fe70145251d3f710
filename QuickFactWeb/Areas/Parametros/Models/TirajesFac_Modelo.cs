/*
 * Form model for a Tirajesfac record: data annotations supply the labels and validation rules for
 * resolucion and ntiraje, and Asignar loads an existing entity's values into the form.
 */
using System.ComponentModel.DataAnnotations;
using QuickFactWeb.Models;

namespace QuickFactWeb.Areas.Parametros.Models
{
    public class TirajesFac_Modelo
    {

        [Display(Name = "Id :")]
        public int Id { get; set; }


        [Display(Name = "idcaja :")]
        public int codCaja { get; set; }
        /// <summary>
        /// Despite its name, this holds the numeric idtipdoc, not a name.
        /// </summary>
        public int NombreTipoDoc { get; set; }

        [Display(Name = " resolucion:")]
        [MaxLength(100, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Required(ErrorMessage = "El campo es Requerido")]
        public string resolucion { get; set; }



        /// <summary>
        /// Both rules are checked during model binding: an empty value fails Required, and an
        /// 11-character value fails MaxLength(10).
        /// </summary>
        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = " ntiraje:")]
        [MaxLength(10, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string ntiraje { get; set; }

        public void Asignar(Tirajesfac pParametro)
        {
            Id = pParametro.Id;
            codCaja = pParametro.idcaja;
            NombreTipoDoc = pParametro.idtipdoc;
            // Nulls become empty strings, so both bound strings are never null after Asignar.
            resolucion = pParametro.resolucion == null ? string.Empty : pParametro.resolucion;
            ntiraje = pParametro.ntiraje == null ? string.Empty : pParametro.ntiraje;

        }


    }
}
