/*
 * Holds one row of eight settable auto-properties with no logic: Proveedor, codinv, Producto, a
 * nullable fecha, numcompr and three non-nullable decimals.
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

    public partial class sp_InventarioPreciosCompraProveedor_Result
    {
        #region Primitive Properties
    
        public string Proveedor
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        public string Producto
        {
            get;
            set;
        }
    
        public Nullable<System.DateTime> fecha
        {
            get;
            set;
        }
    
        public string numcompr
        {
            get;
            set;
        }
    
        public decimal Unidades
        {
            get;
            set;
        }
    
        public decimal ValorCompra
        {
            get;
            set;
        }
    
        /// <summary>
        /// Not computed from Unidades and ValorCompra: Unidades 4 at ValorCompra 2.5 leave
        /// TotalCompra at its assigned value, or 0m if never set, rather than 10.
        /// </summary>
        public decimal TotalCompra
        {
            get;
            set;
        }

        #endregion
    }
}
