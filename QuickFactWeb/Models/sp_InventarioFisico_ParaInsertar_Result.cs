/*
 * Holds one row of ten settable auto-properties with no logic. It places cantidad_fisica beside
 * cantidad_sistema, with pMedi, comparativo, TotalCosto, a date, usuario and NombreProd.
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

    public partial class sp_InventarioFisico_ParaInsertar_Result
    {
        #region Primitive Properties
    
        /// <summary>
        /// A nullable int, so an unset Bodega reads null rather than 0.
        /// </summary>
        public Nullable<int> Bodega
        {
            get;
            set;
        }
    
        public System.DateTime fecha
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        public decimal cantidad_fisica
        {
            get;
            set;
        }
    
        public decimal cantidad_sistema
        {
            get;
            set;
        }
    
        public Nullable<decimal> pMedi
        {
            get;
            set;
        }
    
        /// <summary>
        /// Not computed here: cantidad_fisica 8 and cantidad_sistema 10 do not make this -2 unless
        /// the filler sets it. TotalCosto is likewise not pMedi times a quantity.
        /// </summary>
        public decimal comparativo
        {
            get;
            set;
        }
    
        public Nullable<decimal> TotalCosto
        {
            get;
            set;
        }
    
        public string usuario
        {
            get;
            set;
        }
    
        public string NombreProd
        {
            get;
            set;
        }

        #endregion
    }
}
