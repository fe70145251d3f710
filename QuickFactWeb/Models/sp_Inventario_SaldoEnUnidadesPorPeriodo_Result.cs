/*
 * Holds one row of nine settable auto-properties with no logic: the strings Bodega, Grupo,
 * SubGrupo, codinv, nombre and present, plus the nullable ingu, egru and pmedi. Unlike
 * sp_Inventario_SaldoEnUnidadesPorPeriodoModificado_Result, it has no poranulacion or idbodega
 * members.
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

    public partial class sp_Inventario_SaldoEnUnidadesPorPeriodo_Result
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
        /// Nothing here nets ingu against egru: ingu 8 and egru 3 produce no 5 anywhere in this
        /// class.
        /// </summary>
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
    
        public Nullable<decimal> pmedi
        {
            get;
            set;
        }

        #endregion
    }
}
