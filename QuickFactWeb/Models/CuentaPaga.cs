/*
 * Mirrors CuentaCobra for a Codproveedor, except that Numdoc is a string, tipofact replaces
 * anulado, and the nullable link is IdCxp_Head. Here too, saldo and saldo_header are stored
 * independently.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class CuentaPaga
    {
        public int Id { get; set; }
        public string Codproveedor { get; set; }
        public string Numdoc { get; set; }
        public DateTime Fecha { get; set; }
        public int Plazo { get; set; }
        public decimal Valor { get; set; }
        public decimal saldo { get; set; }
        public int tipo { get; set; }
        public int Idocumento { get; set; }
        public int Idpago { get; set; }
        public decimal saldo_header { get; set; }
        public int tipofact { get; set; }
        public Nullable<int> IdCxp_Head { get; set; }
    }
}
