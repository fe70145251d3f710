/*
 * Id is a string, not an int as in most models here; IdBodega and EsAdministrador may be null.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class Users
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        public Nullable<int> IdBodega { get; set; }
        public Nullable<int> EsAdministrador { get; set; }
    }
}
