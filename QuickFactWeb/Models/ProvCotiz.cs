using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class ProvCotiz
    {
        public int IdProvCotiz { get; set; }
        public string Codigo { get; set; }
        public DateTime FechaCotiz { get; set; }
        public string NumDocum { get; set; }
        public string Vendedor { get; set; }
        public string Condiciones { get; set; }
        public string Garantia { get; set; }
        public DateTime FechaVigencia { get; set; }
        public string IdUsuarios { get; set; }
        public int FormaPago { get; set; }
        public int Plazo { get; set; }
        public int PlazoEntrega { get; set; }
        public int Abierta { get; set; }
    }
}
