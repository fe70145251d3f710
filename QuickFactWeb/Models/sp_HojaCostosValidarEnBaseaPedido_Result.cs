/*
 * Holds one row of ten settable auto-properties with no logic. Every member is either a string or
 * a Nullable type, so any of them can be null and none has a non-null default.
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

    public partial class sp_HojaCostosValidarEnBaseaPedido_Result
    {
        #region Primitive Properties
    
        public Nullable<int> IdHojaCostos
        {
            get;
            set;
        }
    
        public Nullable<System.DateTime> FechaPedido
        {
            get;
            set;
        }
    
        public string codigo
        {
            get;
            set;
        }
    
        public string cliente
        {
            get;
            set;
        }
    
        public Nullable<System.DateTime> FechaProceso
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
    
        /// <summary>
        /// Both this and existencia are nullable. If they are compared, the lifted &gt; operator
        /// returns false when either side is null, so 5 &gt; null is false.
        /// </summary>
        public Nullable<decimal> cantidadrequisada
        {
            get;
            set;
        }
    
        public Nullable<decimal> existencia
        {
            get;
            set;
        }
    
        public string comentario
        {
            get;
            set;
        }

        #endregion
    }
}
