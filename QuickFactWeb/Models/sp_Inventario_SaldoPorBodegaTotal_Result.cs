/*
 * Holds one row of four settable auto-properties with no logic: Codigo, Descripion as spelled,
 * Bodega as a string, and a nullable Saldo.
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

    public partial class sp_Inventario_SaldoPorBodegaTotal_Result
    {
        #region Primitive Properties
    
        public string Codigo
        {
            get;
            set;
        }
    
        public string Descripion
        {
            get;
            set;
        }
    
        public string Bodega
        {
            get;
            set;
        }
    
        /// <summary>
        /// Reads null when unset; use GetValueOrDefault() where 0 is wanted.
        /// </summary>
        public Nullable<decimal> Saldo
        {
            get;
            set;
        }

        #endregion
    }
}
