/*
 * Holds an int id, a descripcion, and two nullable ints, tiposec and padre, that may carry no
 * value.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class SeguridadOpciones
    {
        public int id { get; set; }
        public string descripcion { get; set; }
        public Nullable<int> tiposec { get; set; }
        public Nullable<int> padre { get; set; }
    }
}
