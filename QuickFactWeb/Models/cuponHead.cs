/*
 * Holds a coupon issue header, with MontoEmision and SaldoEmision stored separately. Nothing here
 * reduces the balance or checks cupon_inicial, cupon_final and cantidad_servicio against each
 * other, and all three dates are non-nullable DateTime values.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class cuponHead
    {
        public int idhead { get; set; }
        public string codigo { get; set; }
        public string cliente { get; set; }
        public string serie { get; set; }
        public DateTime fecha_apertura { get; set; }
        public DateTime fecha_vencimiento { get; set; }
        public decimal MontoEmision { get; set; }
        public decimal SaldoEmision { get; set; }
        public int cupon_inicial { get; set; }
        public int cupon_final { get; set; }
        public int cantidad_servicio { get; set; }
        public string tiraje { get; set; }
        public int anulado { get; set; }
        public DateTime fechalicitacion { get; set; }
    }
}
