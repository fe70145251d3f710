/*
 * Uses codigo, not id, as its int property; IdPais may be null.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class deptos
    {
        public int codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<int> IdPais { get; set; }
    }
}
