/*
 * Municipality record with its department id. Asignar copies id, coddepto and name from a
 * municipios entity, turning a null name into an empty string.
 */
using QuickFactWeb.Models;
using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Areas.CuentasPorCobrar.Models
{
    public class Municipio_Modelo
    {
        [Display(Name = "Id")]
        public int Id { get; set; }

        [Display(Name = " Departamento")]
        [Required(ErrorMessage = "El campo es Requerido")]
        public int IdDepartamento { get; set; }

        [MaxLength(100, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Required(ErrorMessage = "El campo es requerido")]
        [Display(Name = "Municipio:")]
        public string nombre { get; set; }

        /// <summary>
        /// Asignar does not set NombreDepartamento, so it stays null until it is assigned directly.
        /// </summary>
        [Display(Name = "Departamento:")]
        public string NombreDepartamento { get; set; }

        public void Asignar(municipios pParametro)
        {
            Id = pParametro.id;
            IdDepartamento = pParametro.coddepto;
            nombre = (pParametro.nombre == null) ? string.Empty : pParametro.nombre;
        }
    }
}
