/*
 * Plain model: int id with string descrip and cuenta, no logic.
 */
using System;

namespace QuickFactWeb.Models
{
    public class bodega
    {
        public int id { get; set; }
        public string descrip { get; set; }
        public string cuenta { get; set; }
    }
}
