using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class Grupos
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
        public int eslubricante { get; set; }
        public decimal PorcentajeIva { get; set; }
        public string Imagen { get; set; }
    }
}
