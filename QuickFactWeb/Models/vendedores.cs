/*
 * Uses Codigo as its int property; meta_v (decimal) and IdGrupo (int) may be null, unlike the
 * rest.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class vendedores
    {
        public int Codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<decimal> meta_v { get; set; }
        public string nombre_user { get; set; }
        public string Imagen { get; set; }
        public Nullable<int> IdGrupo { get; set; }
    }
}
