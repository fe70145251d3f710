/*
 * Holds one detailed report row of ten settable auto-properties with no logic. It combines
 * NumHojaCostos, FechaCotiz, nombre and Op with CodinvaProducir, ProductoaFabricar and Unidades.
 * It also carries a codinv, its descrip and a nullable requisicion amount.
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

    public partial class sp_HojaCostosReporteRequisicionBodegaDetallado_Result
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
    
        public int Op
        {
            get;
            set;
        }
    
        public string CodinvaProducir
        {
            get;
            set;
        }
    
        public string ProductoaFabricar
        {
            get;
            set;
        }
    
        public decimal Unidades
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
        /// The only nullable numeric member: Unidades and Op read 0 when unset, while this reads
        /// null.
        /// </summary>
        public Nullable<decimal> requisicion
        {
            get;
            set;
        }

        #endregion
    }
}
