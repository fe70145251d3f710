/*
 * Plain model: int id and coddepto with a string nombre.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class municipios
    {
        public int id { get; set; }
        public int coddepto { get; set; }
        public string nombre { get; set; }
    }
}
