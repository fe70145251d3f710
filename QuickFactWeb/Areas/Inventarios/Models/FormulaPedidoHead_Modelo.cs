/*
 * Carries an order formula's header, with its quotation detail id, dates, comment and total cost.
 * Its id is a long, while FormulaPedidoDet_Modelo stores IdFormulaPedidoHead as an int.
 */
using System;
using System.Web;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class FormulaPedidoHead_Modelo
    {
        public long IdFormulaPedidoHead { get; set; }
        public int IdClienteCotizDeta { get; set; }
        public string Codinv { get; set; }
        public string NombreProducto { get; set; }
        public DateTime FechaFormula { get; set; }
        public DateTime FechaModificacion { get; set; }
        public string Comentario { get; set; }
        public decimal TotalCosto { get; set; }

    }
}
