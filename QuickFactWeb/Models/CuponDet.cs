/*
 * Holds one coupon range line under the header given by idCuponHead. The fields cuponinicial,
 * cuponfinal, cantidad, valor and total are each stored as set, so no count or product is checked.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class CuponDet
    {
        public int idcuponDet { get; set; }
        public int idCuponHead { get; set; }
        public int id_tipoServicio { get; set; }
        public decimal valor { get; set; }
        public string idvalorSevicio { get; set; }
        public DateTime fechaApertura { get; set; }
        public int cuponinicial { get; set; }
        public int cuponfinal { get; set; }
        public int cantidad { get; set; }
        public decimal total { get; set; }
        public string comentario { get; set; }
    }
}
