using System;

namespace QuickFactWeb.Models
{
    public class Tallas
    {
        public int IdTallas { get; set; }
        public string Descripcion { get; set; }
    }
}
