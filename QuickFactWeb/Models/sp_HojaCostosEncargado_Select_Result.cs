/*
 * Holds one row of four settable auto-properties with no logic: a CodigoEncargado code with its
 * Nombre, a nullable TipoEncargado and CodigoPlanpre.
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

    public partial class sp_HojaCostosEncargado_Select_Result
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
    
        /// <summary>
        /// The only non-string member. It reads null, not 0, when unset.
        /// </summary>
        public Nullable<int> TipoEncargado
        {
            get;
            set;
        }
    
        public string CodigoPlanpre
        {
            get;
            set;
        }

        #endregion
    }
}
