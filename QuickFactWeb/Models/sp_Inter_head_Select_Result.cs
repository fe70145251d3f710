/*
 * Holds one header row of nine settable auto-properties with no logic. It has an id, a
 * non-nullable fecha, a comprobant string, two int bodega numbers, an int anulado, a concepto, a
 * codinv and a precio.
 */
namespace QuickFactWeb.Models
{
    #region Using Directives

    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    #endregion

    public partial class sp_Inter_head_Select_Result
    {
        #region Primitive Properties
    
        public int id
        {
            get;
            set;
        }
    
        public System.DateTime fecha
        {
            get;
            set;
        }
    
        public string comprobant
        {
            get;
            set;
        }
    
        public int bode_origen
        {
            get;
            set;
        }
    
        public int bode_destino
        {
            get;
            set;
        }
    
        /// <summary>
        /// An int rather than a bool, so any value can be stored, not only 0 or 1. An unset row
        /// reads 0.
        /// </summary>
        public int anulado
        {
            get;
            set;
        }
    
        public string concepto
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        public decimal precio
        {
            get;
            set;
        }

        #endregion
    }
}
