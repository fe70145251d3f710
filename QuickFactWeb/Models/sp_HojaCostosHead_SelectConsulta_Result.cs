/*
 * Holds one header row as six settable auto-properties with no logic. Its members match
 * sp_HojaCostosHead_Select_Result exactly, yet the two are separate types and need
 * property-by-property copying.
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

    public partial class sp_HojaCostosHead_SelectConsulta_Result
    {
        #region Primitive Properties
    
        public int IdHojaCostosHead
        {
            get;
            set;
        }
    
        public string Codigo
        {
            get;
            set;
        }
    
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null; check for that
        /// before showing it.
        /// </summary>
        public System.DateTime FechaCotiz
        {
            get;
            set;
        }
    
        public string NumDocum
        {
            get;
            set;
        }
    
        public string nombre
        {
            get;
            set;
        }

        public string NombreCompletoCliente
        {
            get;
            set;
        }
    
        #endregion
    }
}
