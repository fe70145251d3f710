/*
 * Holds one row of nineteen settable auto-properties with no logic, identical in members to
 * sp_Inventario_SaldoEnValoresAlDia_Result. Because they are separate types, a row of one cannot
 * be assigned to a variable of the other and must be copied member by member.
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

    public partial class sp_Inventario_SaldoEnValoresPorPeriodoModificado2_Result
    {
        #region Primitive Properties
    
        public string Bodega
        {
            get;
            set;
        }
    
        public string Grupo
        {
            get;
            set;
        }
    
        public string SubGrupo
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        public string nombre
        {
            get;
            set;
        }
    
        public string present
        {
            get;
            set;
        }
    
        public Nullable<decimal> ingu
        {
            get;
            set;
        }
    
        public Nullable<decimal> egru
        {
            get;
            set;
        }
    
        public Nullable<decimal> ingv
        {
            get;
            set;
        }
    
        public Nullable<decimal> egrv
        {
            get;
            set;
        }
    
        public Nullable<decimal> pmedi
        {
            get;
            set;
        }
    
        public Nullable<decimal> SALDOU
        {
            get;
            set;
        }
    
        /// <summary>
        /// SALDOV is nullable and is not derived from SALDOU times pmedi here.
        /// </summary>
        public Nullable<decimal> SALDOV
        {
            get;
            set;
        }
    
        /// <summary>
        /// SaldoUnidadesAnterior and SaldoValoresAnterior are non-nullable, so an unset row reads
        /// 0m rather than null.
        /// </summary>
        public decimal SaldoUnidadesAnterior
        {
            get;
            set;
        }
    
        public decimal SaldoValoresAnterior
        {
            get;
            set;
        }
    
        /// <summary>
        /// A plain decimal here but Nullable&lt;decimal&gt; in the PorPeriodo and
        /// PorPeriodoModificado classes. Copying from those into this needs GetValueOrDefault() or
        /// an explicit cast, and the cast throws InvalidOperationException on null.
        /// </summary>
        public decimal inguporanulacion
        {
            get;
            set;
        }
    
        public decimal egruporanulacion
        {
            get;
            set;
        }
    
        public decimal ingvporanulacion
        {
            get;
            set;
        }
    
        public decimal egrvporanulacion
        {
            get;
            set;
        }

        #endregion
    }
}
