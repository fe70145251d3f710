/*
 * Holds one row of fifteen settable auto-properties with no logic, identical in names, types and
 * order to sp_Inventario_SaldoEnValoresPorPeriodoModificado_Result. Every amount here is nullable,
 * whereas the AlDia and Modificado2 classes hold their poranulacion members as plain decimals.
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

    public partial class sp_Inventario_SaldoEnValoresPorPeriodo_Result
    {
        #region Primitive Properties
    
        /// <summary>
        /// Bodega, Grupo and SubGrupo are strings here, not the ints used in
        /// sp_InventarioRotacion_Result.
        /// </summary>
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
    
        /// <summary>
        /// Reads null when unset. A sum such as ingu + inguporanulacion through the lifted +
        /// operator is null if either term is null, so 7 + null gives null.
        /// </summary>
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

        #endregion
    }
}
