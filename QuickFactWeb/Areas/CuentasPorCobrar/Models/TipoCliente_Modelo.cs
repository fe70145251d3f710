/*
 * Client type record. Asignar copies a Tipclientes entity, turning a null name into an empty
 * string and the integer esgobierno into the EsGobierno boolean.
 */
using QuickFactWeb.Models;
using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Areas.CuentasPorCobrar.Models
{
    public class TipoCliente_Modelo
    {
        [Display(Name = "* Identificador")]
        public int Id { get; set; }

        [Display(Name = "* Descripcion")]
        [Required(ErrorMessage = "El campo es Requerido")]
        [MaxLength(100, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string Nombre { get; set; }

        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "Es de Gobierno")]
        public bool EsGobierno { get; set; }

        public void Asignar(Tipclientes pParametro)
        {
            // EsGobierno is reset first, so only an esgobierno of exactly 1 yields true; 0 or 2
            // leave it false, even on a reused instance.
            EsGobierno = false;
            Id = pParametro.id;
            Nombre = (pParametro.Nombre == null) ? string.Empty : pParametro.Nombre;

            if (pParametro.esgobierno == 1)
            {
                EsGobierno = true;
            }
        }
    }
}
