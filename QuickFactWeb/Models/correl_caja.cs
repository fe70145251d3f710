/*
 * Holds a numbering range per Idtipodoc and Idcaja. desde, hasta and actual are nullable, and
 * nothing checks that actual stays within them.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class correl_caja
    {
        public int Id { get; set; }
        public Nullable<int> Idtipodoc { get; set; }
        public Nullable<int> Idcaja { get; set; }
        public Nullable<int> desde { get; set; }
        public Nullable<int> hasta { get; set; }
        public Nullable<int> actual { get; set; }
    }
}
