/*
 * Holds one process row as twenty settable auto-properties with no logic. Its members match
 * sp_HojaCostosDetProcesoTmp_Select_Result in name, type and order.
 * sp_HojaCostosDetProceso_Select_Result differs only in typing Aplicado as int.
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

    public partial class sp_HojaCostosDetProcesoTmpHead_Select_Result
    {
        #region Primitive Properties
    
        /// <summary>
        /// A long key, while the other ids in this class are int. Storing it in an int variable
        /// needs an explicit cast, and in an unchecked context that cast wraps on overflow.
        /// </summary>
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
    
        /// <summary>
        /// Not derived from cantidad and valorunit: with cantidad 3 and valorunit 2.5, valortotal
        /// keeps whatever was assigned rather than 7.5. Recomputing it with the lifted * operator
        /// gives null if either factor is null.
        /// </summary>
        public Nullable<decimal> valortotal
        {
            get;
            set;
        }
    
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
    
        public byte Aplicado
        {
            get;
            set;
        }

        #endregion
    }
}
