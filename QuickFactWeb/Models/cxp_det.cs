/*
 * Holds one payable line under idhead, with saldo_ant, abono and saldo stored as given. Unlike
 * cxc_det it adds a nullable Cargos and a Comentario, and it has no concepto.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class cxp_det
    {
        public int id { get; set; }
        public int idhead { get; set; }
        public int idfact { get; set; }
        public decimal saldo_ant { get; set; }
        public decimal abono { get; set; }
        public decimal saldo { get; set; }
        public Nullable<int> idheadcuenta { get; set; }
        public Nullable<decimal> Cargos { get; set; }
        public string Comentario { get; set; }
    }
}
