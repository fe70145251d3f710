/*
 * Holds one report detail row as eight settable auto-properties with no logic. IdHojaTipoCosto and
 * the three amount members are nullable.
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

    public partial class sp_HojaCostosReporteDetalle_Result
    {
        #region Primitive Properties
    
        public Nullable<int> IdHojaTipoCosto
        {
            get;
            set;
        }
    
        public string Tipo
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        public string descrip
        {
            get;
            set;
        }
    
        public string presentacion
        {
            get;
            set;
        }
    
        public Nullable<decimal> unidrequerido
        {
            get;
            set;
        }
    
        public Nullable<decimal> valorunit
        {
            get;
            set;
        }
    
        /// <summary>
        /// Stored as given, not computed: unidrequerido 4 and valorunit 1.5 do not make this 6
        /// unless a caller sets it. If either factor is null, a lifted product is null.
        /// </summary>
        public Nullable<decimal> valortotal
        {
            get;
            set;
        }

        #endregion
    }
}
