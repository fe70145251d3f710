/*
 * A form model for the accounting accounts tied to a warehouse and product group: cost, inventory,
 * sales, consumer sales and exempt sales. Each account is required and at most 16 characters. The
 * asignar method fills the model from a stored parametros_cta_producto record, so an existing row
 * can be shown for editing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using QuickFactWeb.Models;
namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class ParametroCtasContablesProductos_Modelo
    {
        [Display(Name = "Codigo")]
        public int id { get; set; }
        [Display(Name = "Bodega: ")]
        [Required(ErrorMessage = "Este campo es requerido")]
        public int Bodega { get; set; }
        [Display(Name = "Bodega: ")]
        [Required(ErrorMessage = "Este campo es requerido")]
        public int Grupo { get; set; }
        [Display(Name = "Costo: ")]
        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Required(ErrorMessage = "Este campo es requerido")]
        public string cta_costo { get; set; }
        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Required(ErrorMessage = "Este campo es requerido")]
        [Display(Name = "Inventario: ")]
        public string cta_ivn { get; set; }
        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Venta: ")]
        [Required(ErrorMessage = "Este campo es requerido")]
        public string cta_venta { get; set; }
        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Venta Consumidor: ")]
        [Required(ErrorMessage = "Este campo es requerido")]
        public string cta_vtaconsumidor { get; set; }
        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Required(ErrorMessage = "Este campo es requerido")]
        [Display(Name = "Venta Exenta: ")]
        public string cta_vtaexenta { get; set; }
        /// <summary>
        /// Copies every field from the stored record. Each null field becomes 0 for numbers or an
        /// empty string for accounts, so the view never gets a null value.
        /// </summary>
        public void asignar(parametros_cta_producto pParametros)
        {
            id = pParametros.Id == null ? 0 : pParametros.Id;
            // The nullable bodega value is cast to int only after the null check, so a missing
            // warehouse yields 0 instead of throwing.
            Bodega = pParametros.bodega == null ? 0 : (int)pParametros.bodega;
            // Convert.ToInt32 turns the stored codinv into the group number. A value that can't be
            // converted throws rather than falling back to 0; only null becomes 0.
            Grupo = pParametros.codinv == null ? 0 : Convert.ToInt32( pParametros.codinv);
            cta_costo = pParametros.cta_costo == null ? string.Empty : pParametros.cta_costo;
            // The record's cta_inv feeds this model's cta_ivn, so the two names differ on purpose
            // of mapping, not by copy.
            cta_ivn = pParametros.cta_inv == null ? string.Empty : pParametros.cta_inv;
            cta_venta = pParametros.cta_venta == null ? string.Empty : pParametros.cta_venta;
            cta_vtaconsumidor = pParametros.cta_vtaconsumidor == null ? string.Empty : pParametros.cta_vtaconsumidor;
            cta_vtaexenta = pParametros.cta_vtaexenta == null ? string.Empty : pParametros.cta_vtaexenta;
        }
    }
}
