/*
 * Holds a product group for editing, with validation on its description and VAT percentage, and
 * copies its values from a Grupos entity.
 */
using QuickFactWeb.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class Grupos_Modelo
    {
        [Display(Name = "Id Grupo")]
        public int Id { get; set; }

        /// <summary>
        /// The pattern must match the whole value, so a description containing digits is rejected,
        /// while letters, ñ, periods and whitespace pass.
        /// </summary>
        [Display(Name = "* Descripcion del Grupo")]
        [MaxLength(125, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [RegularExpression(@"^[a-zA-Z-ñÑ.\s]+$", ErrorMessage = "El campo solo debe contener letras")]
        [Required(ErrorMessage = "La Descripcion del Grupo es Requerida")]
        public string Descripcion { get; set; }

        [Display(Name = "Es Lubricante?")]
        public int eslubricante { get; set; }

        /// <summary>
        /// The pattern allows at most two decimals, and Range bounds the value from 0 to 32767. For
        /// example, 13 and 13.5 pass, but 13.555 fails the pattern.
        /// </summary>
        [Display(Name = "* Porcentaje de IVA")]
        [RegularExpression("\\d+(\\.\\d{1,2})?", ErrorMessage = "Solo se permiten números con dos decimales.")]
        [Range(0, 32767, ErrorMessage = "El valor {0} debe ser numérico.")]
        public decimal PorcentajeIva { get; set; }

        public string Imagen { get; set; }

        /// <summary>
        /// Null Descripcion and Imagen become empty strings, and the numeric fields are copied
        /// unchanged.
        /// </summary>
        public void Asignar(Grupos pParametros)
        {
            Id = pParametros.Id;
            Descripcion = pParametros.Descripcion == null ? string.Empty : pParametros.Descripcion;
            eslubricante = pParametros.eslubricante;
            PorcentajeIva = pParametros.PorcentajeIva;
            Imagen = pParametros.Imagen == null ? string.Empty : pParametros.Imagen;
        }
    }
}
