/*
 * Plain model: int id, strings concepto and codinv, and a decimal precio.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class inter_head
    {
        public int id { get; set; }
        public string concepto { get; set; }
        public string codinv { get; set; }
        public decimal precio { get; set; }
    }
}
