/*
 * Plain model with two settable properties, an int id and a string descrip.
 */
using System;

namespace QuickFactWeb.Models
{
    public class Tdocventa
    {
        public int id { get; set; }
        public string descrip { get; set; }
    }
}
