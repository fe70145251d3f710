/*
 * Department record for the receivables screens. Asignar copies a deptos entity, turning a null
 * name into an empty string and a null IdPais into 0.
 */
using QuickFactWeb.Models;
using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Areas.CuentasPorCobrar.Models
{
    public class Departamentos_Modelo
    {
        [Display(Name = "Codigo")]
        public int codigo { get; set; }

        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "Departamento")]
        [MaxLength(100, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string Nombre { get; set; }

        /// <summary>
        /// 0 is also what results when the entity's IdPais is null.
        /// </summary>
        public int IdPais { get; set; }

        public void Asignar(deptos pParametro)
        {
            codigo = pParametro.codigo;
            Nombre = pParametro.nombre == null ? string.Empty : pParametro.nombre;
            IdPais = pParametro.IdPais ?? 0;
        }
    }
}
