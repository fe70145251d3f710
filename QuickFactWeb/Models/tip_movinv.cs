/*
 * Plain model; libroiva and afectapmedi are ints, not bool, so any value fits.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class tip_movinv
    {
        public int id { get; set; }
        public int tipo { get; set; }
        public string descrip { get; set; }
        public int libroiva { get; set; }
        public int afectapmedi { get; set; }
    }
}
