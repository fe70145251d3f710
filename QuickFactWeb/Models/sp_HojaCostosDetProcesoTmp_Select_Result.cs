/*
 * Holds one process row as twenty settable auto-properties with no logic. If Entity Framework
 * materializes it from a query result, it matches columns to properties by name, so renaming a
 * member such as codinv or fecha would break that mapping.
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

    public partial class sp_HojaCostosDetProcesoTmp_Select_Result
    {
        #region Primitive Properties
    
        public long IdHojaCostosDetProceso
        {
            get;
            set;
        }
    
        public int IdHojaCostos
        {
            get;
            set;
        }
    
        public int IdHojaCostosDet
        {
            get;
            set;
        }
    
        public Nullable<int> IdHojaTipoCosto
        {
            get;
            set;
        }
    
        public int IdTipoProceso
        {
            get;
            set;
        }
    
        public Nullable<System.DateTime> fecha
        {
            get;
            set;
        }
    
        public string CodigoEncargado
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        /// <summary>
        /// Null when no quantity is set. Adding rows with the lifted + operator turns the running
        /// total into null, so 4 + null gives null, not 4.
        /// </summary>
        public Nullable<decimal> cantidad
        {
            get;
            set;
        }
    
        public Nullable<decimal> valorunit
        {
            get;
            set;
        }
    
        public Nullable<decimal> valortotal
        {
            get;
            set;
        }
    
        /// <summary>
        /// A nullable byte holding 0 to 255 or null. EsEnvioNombre is a separate string and is not
        /// derived from this value.
        /// </summary>
        public Nullable<byte> EsEnvio
        {
            get;
            set;
        }
    
        public Nullable<byte> EsEmpaque
        {
            get;
            set;
        }
    
        public string HojaTipoCostoNombre
        {
            get;
            set;
        }
    
        public string CodigoEncargadoNombre
        {
            get;
            set;
        }
    
        public string ProductoNombre
        {
            get;
            set;
        }
    
        public string ClienteNombre
        {
            get;
            set;
        }
    
        public string EsEnvioNombre
        {
            get;
            set;
        }
    
        public string EsEmpaqueNombre
        {
            get;
            set;
        }
    
        /// <summary>
        /// Non-nullable byte, so an unset instance reads 0. The same-named member in
        /// sp_HojaCostosDetProceso_Select_Result is int, so assigning that one to this needs an
        /// explicit cast.
        /// </summary>
        public byte Aplicado
        {
            get;
            set;
        }

        #endregion
    }
}
