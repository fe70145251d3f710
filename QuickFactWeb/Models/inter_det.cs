/*
 * Plain row holder: int id and idhead, string codinv1, and decimal cantidad1 and precio_suge, with
 * no checks.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class inter_det
    {
        public int id { get; set; }
        public int idhead { get; set; }
        public string codinv1 { get; set; }
        public decimal cantidad1 { get; set; }
        public decimal precio_suge { get; set; }
    }
}
