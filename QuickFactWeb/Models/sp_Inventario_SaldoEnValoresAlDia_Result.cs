/*
 * Holds one row of nineteen settable auto-properties with no logic. Its members match
 * sp_Inventario_SaldoEnValoresPorPeriodoModificado2_Result in name, type and order. Unlike the
 * PorPeriodo classes, its four poranulacion members and the two Anterior members are plain
 * decimals, so they read 0m when unset. By contrast, ingu, egru, ingv, egrv, pmedi, SALDOU and
 * SALDOV read null when unset.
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

    public partial class sp_Inventario_SaldoEnValoresAlDia_Result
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
    
        /// <summary>
        /// Stored as given: SaldoUnidadesAnterior 10 with ingu 4 and egru 1 does not set SALDOU to
        /// 13 here. A lifted sum with any null term would itself be null.
        /// </summary>
        public Nullable<decimal> SALDOU
        {
            get;
            set;
        }
    
        public Nullable<decimal> SALDOV
        {
            get;
            set;
        }
    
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
