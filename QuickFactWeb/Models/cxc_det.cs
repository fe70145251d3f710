/*
 * Holds one payment line against idfact under idhead. saldo_ant, abono and saldo are stored as
 * given, with no check that they add up.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class cxc_det
    {
        public int id { get; set; }
        public int idhead { get; set; }
        public int idfact { get; set; }
        public decimal saldo_ant { get; set; }
        public decimal abono { get; set; }
        public decimal saldo { get; set; }
        public Nullable<int> idheadcuenta { get; set; }
        public string concepto { get; set; }
    }
}
