/*
 * Settable properties only; esgobierno is a plain int, so any value is accepted.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class Tipclientes
    {
        public int id { get; set; }
        public string Nombre { get; set; }
        public int esgobierno { get; set; }
    }
}
