/*
 * Plain model: int id, string descrip and an int esbanco.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class tipo_pago
    {
        public int id { get; set; }
        public string descrip { get; set; }
        public int esbanco { get; set; }
    }
}
