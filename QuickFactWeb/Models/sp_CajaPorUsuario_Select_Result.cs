/*
 * Holds two nullable ints, codcaja and IdCaja, either of which may be unset.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_CajaPorUsuario_Select_Result
    {
        public Nullable<int> codcaja { get; set; }
        public Nullable<int> IdCaja { get; set; }
    }
}
