/*
 * Plain data shapes for product requests. The first holds one request: warehouse, user, product,
 * quantity, date and concept. The second holds a request detail line with average cost and total.
 * Its full constructor copies six arguments in order.
 */
using System;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class Solicitudesproductos_Modelo
    {
        public int id { get; set; }
        public int idbodega { get; set; }
        public string Usuario { get; set; }
        public string codinv { get; set; }
        public decimal cantidad { get; set; }
        public DateTime fecha { get; set; }
        public string Concepto { get; set; }

    }
    public class solicitud_prod_deta_modelo {
        public int idhead { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        /// <summary>
        /// The quantity is an int here but a decimal in Solicitudesproductos_Modelo, so a detail
        /// line can't hold fractional units.
        /// </summary>
        public int cantidad { get; set; }
        public decimal pmedi { get; set; }
        public decimal Total { get; set; }
      
        /// <summary>
        /// Allows an empty instance to be created and filled through the property setters.
        /// </summary>
        public solicitud_prod_deta_modelo() { }
        public solicitud_prod_deta_modelo(int pidhead ,
         string pcodinv ,
         string pdescrip ,
         int pcantidad ,
         decimal ppmedi ,
         decimal pTotal)
        {
            idhead = pidhead;
            codinv = pcodinv;
            descrip = pdescrip;
            cantidad = pcantidad;
            pmedi = ppmedi;
            // Total is stored as passed; the constructor doesn't derive it from cantidad and
            // pmedi.
            Total = pTotal;
        }
    }
}
