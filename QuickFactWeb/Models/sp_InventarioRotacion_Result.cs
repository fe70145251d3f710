/*
 * Holds one row of eight settable auto-properties with no logic: the ints bodega, grupo and
 * subgrupo, codinv, descripcion and three nullable amounts.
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

    public partial class sp_InventarioRotacion_Result
    {
        #region Primitive Properties
    
        public int bodega
        {
            get;
            set;
        }
    
        public int grupo
        {
            get;
            set;
        }
    
        public int subgrupo
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        public string descripcion
        {
            get;
            set;
        }
    
        public Nullable<decimal> Costo
        {
            get;
            set;
        }
    
        public Nullable<decimal> Venta
        {
            get;
            set;
        }
    
        /// <summary>
        /// Not derived from Costo and Venta here. Any quotient formed from them is null if either
        /// is null, and dividing a decimal by a Costo of 0 throws DivideByZeroException.
        /// </summary>
        public Nullable<decimal> Rotacion
        {
            get;
            set;
        }

        #endregion
    }
}
