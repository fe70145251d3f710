/*
 * Holds an int Id and nullable ints for the document type id, the caja id, desde, hasta and
 * actual.
 */
using System;

namespace QuickFactWeb.Models
{
    public class sp_CorrelCaja_Select_Result
    {
        public int Id { get; set; }
        public Nullable<int> Idtipodoc { get; set; }
        public Nullable<int> Idcaja { get; set; }
        public Nullable<int> desde { get; set; }
        public Nullable<int> hasta { get; set; }
        public Nullable<int> actual { get; set; }
    }
}
