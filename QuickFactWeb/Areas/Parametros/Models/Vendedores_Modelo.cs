/*
 * Carries one seller's fields for a parameters form, with validation attributes on the input
 * fields, and is filled from a stored vendedores record through Asignar, which turns missing text
 * into empty strings and missing numbers into 0.
 */
namespace QuickFactWeb.Areas.Parametros.Models
{
    using QuickFactWeb.Models;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class Vendedores_Modelo
    {
        [Display(Name = "Id :")]
        public int Id { get; set; }


        /// <summary>
        /// The name must be present and at most 150 characters long.
        /// </summary>
        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "* Nombre")]
        [MaxLength(150, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string Nombre { get; set; }


        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "* Meta")]
        public decimal Meta { get; set; }


        /// <summary>
        /// Unlike NombreUsuario below, the user code is required but has no length limit.
        /// </summary>
        [Required(ErrorMessage = "El campo es Requerido")]
        [Display(Name = "* Codigo Usuario")]

        public string IdUsuario { get; set; }


        [Display(Name = "Nombre Usuario:")]
        [MaxLength(150, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string NombreUsuario { get; set; }

        public string imagen { get; set; }

        public int Idgrupo { get; set; }

        /// <summary>
        /// IdUsuario is not copied and stays null after this call, even though the form marks it
        /// Required.
        /// </summary>
        public void Asignar(vendedores pParametro)
        {
            // The record's Codigo becomes Id.
            Id = pParametro.Codigo;
            // A null name becomes an empty string, so views get text rather than null. The user
            // name and image below follow the same rule.
            Nombre = pParametro.nombre == null ? string.Empty : pParametro.nombre;
            // A record without a goal gets 0.
            Meta = pParametro.meta_v.GetValueOrDefault();
            NombreUsuario = pParametro.nombre_user == null ? string.Empty : pParametro.nombre_user;
            imagen = pParametro.Imagen == null ? string.Empty : pParametro.Imagen;
            // A missing group becomes 0.
            Idgrupo = pParametro.IdGrupo == null ? 0 : pParametro.IdGrupo.GetValueOrDefault();

        }
    }
}
