/*
 * Holds one row of thirteen settable auto-properties with no logic. Bodega, Grupo and SubGrupo are
 * strings rather than the ints used in sp_InventarioRotacion_Result. It also has codinv, nombre,
 * present, the nullable ingu, egru, ingv, egrv and pmedi, a non-nullable SaldoAnterior and a
 * nullable saldou.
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

    public partial class sp_Inventario_SaldoEnUnidadesAlDia_Result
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
        /// The only non-nullable amount. saldou is not computed from it plus ingu minus egru:
        /// SaldoAnterior 10, ingu 5 and egru 3 leave saldou as assigned, not 12.
        /// </summary>
        public decimal SaldoAnterior
        {
            get;
            set;
        }
    
        public Nullable<decimal> saldou
        {
            get;
            set;
        }

        #endregion
    }
}
