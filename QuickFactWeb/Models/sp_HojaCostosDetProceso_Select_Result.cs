/*
 * Holds one process row as twenty settable auto-properties with no logic. It carries ids, the
 * fecha date, quantity and value amounts, two nullable byte members and their text names. It
 * mirrors the two Tmp process row classes except that Aplicado is int here.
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

    public partial class sp_HojaCostosDetProceso_Select_Result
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
    
        /// <summary>
        /// Nullable here, while sp_HojaTipoCosto_Select_Result types its IdHojaTipoCosto as a plain
        /// int, so any matching between the two must handle null first.
        /// </summary>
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
    
        /// <summary>
        /// Like EsEnvio, this reads null rather than 0 when unassigned, and holds at most 255.
        /// </summary>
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
        /// A plain int here but a byte in the Tmp classes. A value above 255 copied into those
        /// needs an explicit cast and would not fit.
        /// </summary>
        public int Aplicado
        {
            get;
            set;
        }

        #endregion
    }
}
