/*
 * Holds one receivable entry per document for a Codcliente, with its own saldo beside
 * saldo_header. Both are plain decimals, so nothing here keeps them consistent, and IdCxc_Head may
 * be null.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class CuentaCobra
    {
        public int Id { get; set; }
        public string Codcliente { get; set; }
        public int Numdoc { get; set; }
        public DateTime Fecha { get; set; }
        public int Plazo { get; set; }
        public decimal Valor { get; set; }
        public decimal saldo { get; set; }
        public int tipo { get; set; }
        public int Idocumento { get; set; }
        public int Idpago { get; set; }
        public decimal saldo_header { get; set; }
        public int anulado { get; set; }
        public Nullable<int> IdCxc_Head { get; set; }
    }
}
