/*
 * Carries one physical-count record for an inventory code: the counted quantity, date, user,
 * warehouse, a comparison figure, pMedi and total cost, with no logic.
 */
using System;
using System.Web;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class Histo_Onventario_Fisico_Modelo
    {
        public int id { get; set; }
        public string codinv { get; set; }
        public decimal cantidad_fisica { get; set; }
        public DateTime fecha { get; set; }
        public string usuario { get; set; }
        public decimal comparativo { get; set; }
        public int Bodega { get; set; }
        public decimal pMedi { get; set; }
        public decimal TotalCosto { get; set; }
    }
}
