/*
 * Holds a long id and three nullable ints. habilitado is an int, not a bool, so any number can be
 * stored.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class SeguridadPerfilOpciones
    {
        public long id { get; set; }
        public Nullable<int> perfil { get; set; }
        public Nullable<int> opcion { get; set; }
        public Nullable<int> habilitado { get; set; }
    }
}
