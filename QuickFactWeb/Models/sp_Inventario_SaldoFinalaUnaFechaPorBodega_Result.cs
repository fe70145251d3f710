/*
 * Holds one row of three settable auto-properties with no logic: the nullable amounts ingresosu
 * and ingresosv alongside a codinv string.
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

    public partial class sp_Inventario_SaldoFinalaUnaFechaPorBodega_Result
    {
        #region Primitive Properties
    
        /// <summary>
        /// Both amounts read null when unset rather than 0m.
        /// </summary>
        public Nullable<decimal> ingresosu
        {
            get;
            set;
        }
    
        public Nullable<decimal> ingresosv
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }

        #endregion
    }
}
