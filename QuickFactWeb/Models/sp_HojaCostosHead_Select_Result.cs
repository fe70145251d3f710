/*
 * Holds one header row as six settable auto-properties with no logic: an int key, two codes, the
 * FechaCotiz date and two name strings.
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

    public partial class sp_HojaCostosHead_Select_Result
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

        /// <summary>
        /// A separate string from nombre. Nothing here builds one from the other, so each must be
        /// set on its own.
        /// </summary>
        public string NombreCompletoCliente
        {
            get;
            set;
        }

        #endregion
    }
}
