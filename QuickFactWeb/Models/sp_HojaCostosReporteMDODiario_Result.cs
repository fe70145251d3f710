/*
 * Holds one report row of six settable auto-properties with no logic. It pairs CodigoEncargado and
 * Nombre with CodinvaProducir, descrip and two nullable amounts.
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

    public partial class sp_HojaCostosReporteMDODiario_Result
    {
        #region Primitive Properties
    
        public string CodigoEncargado
        {
            get;
            set;
        }
    
        public string Nombre
        {
            get;
            set;
        }
    
        public string CodinvaProducir
        {
            get;
            set;
        }
    
        public string descrip
        {
            get;
            set;
        }
    
        public Nullable<decimal> Producido
        {
            get;
            set;
        }
    
        /// <summary>
        /// Not derived from Producido, and either can be null on its own. A lifted sum over rows
        /// becomes null as soon as one Valor is null.
        /// </summary>
        public Nullable<decimal> Valor
        {
            get;
            set;
        }

        #endregion
    }
}
