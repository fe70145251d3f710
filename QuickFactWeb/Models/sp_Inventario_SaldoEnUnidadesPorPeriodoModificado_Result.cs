/*
 * Holds one row of eighteen settable auto-properties with no logic. Besides the Bodega string it
 * carries an int idbodega. Each of ingu, egru, ingv and egrv is paired with a member ending in
 * poranulacion, and all eight are nullable. SaldoUnidades and SaldoValores are stored values, not
 * computed from those members.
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

    public partial class sp_Inventario_SaldoEnUnidadesPorPeriodoModificado_Result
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
    
        /// <summary>
        /// Nullable like its poranulacion partner. Adding ingu 5 to a null inguporanulacion with
        /// the lifted + operator gives null, so GetValueOrDefault() is needed to get 5.
        /// </summary>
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
    
        public Nullable<decimal> pmedi
        {
            get;
            set;
        }
    
        public Nullable<decimal> SaldoUnidades
        {
            get;
            set;
        }
    
        public Nullable<decimal> SaldoValores
        {
            get;
            set;
        }
    
        /// <summary>
        /// A non-nullable int beside the Bodega string: an unset idbodega reads 0, while an unset
        /// Bodega reads null.
        /// </summary>
        public int idbodega
        {
            get;
            set;
        }

        #endregion
    }
}
