/*
 * Same members as sp_CorrelCaja_Select_Result: an int Id plus five nullable ints for type, caja,
 * desde, hasta and actual.
 */
using System;

namespace QuickFactWeb.Models
{
    public class sp_Correl_Caja_SelectporTipo_Result
    {
        public int Id { get; set; }
        public Nullable<int> Idtipodoc { get; set; }
        public Nullable<int> Idcaja { get; set; }
        public Nullable<int> desde { get; set; }
        public Nullable<int> hasta { get; set; }
        public Nullable<int> actual { get; set; }
    }
}
