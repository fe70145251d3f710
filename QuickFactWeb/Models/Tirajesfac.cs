/*
 * Holds two int ids, idcaja and idtipdoc, plus string resolucion and ntiraje; nothing is checked
 * or computed.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class Tirajesfac
    {
        public int Id { get; set; }
        public int idcaja { get; set; }
        public int idtipdoc { get; set; }
        public string resolucion { get; set; }
        public string ntiraje { get; set; }
    }
}
