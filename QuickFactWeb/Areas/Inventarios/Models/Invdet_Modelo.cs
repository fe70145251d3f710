/*
 * Carries one line of an inventory movement, linked to its header by idhead and to a lot by idlote
 * and codlote, with amounts split into gravadas, nosujetas and exento.
 */
using System;
using System.Web;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class Invdet_Modelo
    {
        public int id { get; set; }
        public int idhead { get; set; }
        public int idlote { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public decimal unidades { get; set; }
        public decimal gravadas { get; set; }
        public decimal nosujetas { get; set; }
        public decimal exento { get; set; }
        public decimal descuento { get; set; }
        public decimal total { get; set; }
        public decimal pmedi { get; set; }
        public decimal flete { get; set; }
        public string codlote { get; set; }
        /// <summary>
        /// invhead is a string, while idhead is the numeric link to the header.
        /// </summary>
        public string invhead { get; set; }
        public DateTime FechaVencimiento { get; set; }

    }
}
