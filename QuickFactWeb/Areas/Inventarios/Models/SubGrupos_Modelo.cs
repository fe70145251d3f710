using QuickFactWeb.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    /// <summary>
    /// View model for a product subgroup, which belongs to a group (Idlinea) and carries its
    /// accounting accounts.
    /// </summary>
    public class SubGrupos_Modelo
    {
        [Display(Name = "Id Sub Grupo")]
        public int Id { get; set; }

        [Display(Name = "* Grupo")]
        [Required(ErrorMessage = "El Grupo es Requerido")]
        public int Idlinea { get; set; }

        [Display(Name = "* Descripcion del Sub Grupo")]
        [Required(ErrorMessage = "La Descripcion del Sub Grupo es Requerida")]
        public string Descripcion { get; set; }

        /// <summary>
        /// Name of the group; Asignar does not fill it.
        /// </summary>
        [Display(Name = "Grupo")]
        public string DescripcionLinea { get; set; }

        [Display(Name = "Cta. Cont. Ventas")]
        public string cta_venta { get; set; }

        [Display(Name = "Cta. Cont. Costos")]
        public string cta_costo { get; set; }

        [Display(Name = "Cta. Cont. Inventario")]
        public string cta_inven { get; set; }

        [Display(Name = "Cta. Cont. Venta Exenta")]
        public string ctavtaexe { get; set; }

        [Display(Name = "Cta. Cont. Consumidor")]
        public string cta_vtaconsumidor { get; set; }

        /// <summary>
        /// Copies a subgroup entity; null text becomes an empty string and a null idlinea 0.
        /// </summary>
        public void Asignar(SubGrupos pParametros)
        {
            Id = pParametros.id;
            Idlinea = pParametros.idlinea == null ? 0 : pParametros.idlinea.GetValueOrDefault();
            Descripcion = pParametros.descripcion == null ? string.Empty : pParametros.descripcion;
            cta_venta = pParametros.cta_venta == null ? string.Empty : pParametros.cta_venta;
            cta_costo = pParametros.cta_costo == null ? string.Empty : pParametros.cta_costo;
            cta_inven = pParametros.cta_inven == null ? string.Empty : pParametros.cta_inven;
            ctavtaexe = pParametros.ctavtaexe == null ? string.Empty : pParametros.ctavtaexe;
            cta_vtaconsumidor = pParametros.cta_vtaconsumidor == null ? string.Empty : pParametros.cta_vtaconsumidor;
        }
    }
}
