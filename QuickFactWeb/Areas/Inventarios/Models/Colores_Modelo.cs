/*
 * Holds a color's id and description for editing, with validation that requires the description
 * and caps it at 50 characters.
 */
using QuickFactWeb.Models;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class Colores_Modelo
    {
       

        [Display(Name = "Identificador")]
        public int Id { get; set; }

        [Display(Name = "Descripcion")]
        [Required(ErrorMessage = "La Descripcion del Color es Requerida")]
        [MaxLength(50, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string Descripcion { get; set; }

        
        /// <summary>
        /// Maps the entity's IdColores to Id and turns a null Descripcion into an empty string.
        /// </summary>
        public void Asignar(Colores pParametros)
        {
            Id = pParametros.IdColores;
            Descripcion = pParametros.Descripcion == null ? string.Empty : pParametros.Descripcion;
         
        }
    }
}
