/*
 * Holds one row of fifteen settable auto-properties with no logic. It has six string members, the
 * four amounts ingu, egru, ingv and egrv each followed by its poranulacion partner, and pmedi. All
 * nine amounts are nullable. It matches sp_Inventario_SaldoEnValoresPorPeriodo_Result member for
 * member.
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

    public partial class sp_Inventario_SaldoEnValoresPorPeriodoModificado_Result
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
    
        public Nullable<decimal> inguporanulacion
        {
            get;
            set;
        }
    
        public Nullable<decimal> egru
        {
            get;
            set;
        }
    
        public Nullable<decimal> egruporanulacion
        {
            get;
            set;
        }
    
        public Nullable<decimal> ingv
        {
            get;
            set;
        }
    
        public Nullable<decimal> ingvporanulacion
        {
            get;
            set;
        }
    
        /// <summary>
        /// egrv and egrvporanulacion are separate members. Nothing here subtracts one from the
        /// other, so egrv 20 and egrvporanulacion 5 yield no 15 in this class.
        /// </summary>
        public Nullable<decimal> egrv
        {
            get;
            set;
        }
    
        public Nullable<decimal> egrvporanulacion
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, so a value computed as ingu times pmedi is null if either is null.
        /// </summary>
        public Nullable<decimal> pmedi
        {
            get;
            set;
        }

        #endregion
    }
}
