/*
 * Holds one report row of six settable auto-properties with no logic. It shares NumHojaCostos,
 * FechaCotiz, nombre, codinv and descrip with
 * sp_HojaCostosReporteRequisicionBodegaDetallado_Result, but carries a nullable cantidad instead
 * of requisicion.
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

    public partial class sp_HojaCostosReporteRequisicionBodega_Result
    {
        #region Primitive Properties
    
        public int NumHojaCostos
        {
            get;
            set;
        }
    
        public System.DateTime FechaCotiz
        {
            get;
            set;
        }
    
        public string nombre
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        public string descrip
        {
            get;
            set;
        }
    
        /// <summary>
        /// Reads null when unset; use GetValueOrDefault() if 0 is wanted instead.
        /// </summary>
        public Nullable<decimal> cantidad
        {
            get;
            set;
        }

        #endregion
    }
}
