/*
 * Holds one row of nine settable auto-properties with no logic. It places cantidad beside
 * Existencia, together with two dates, codes and a Comentario.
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

    public partial class sp_HojaCostosObtenerValidacionTmp_Result
    {
        #region Primitive Properties
    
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
    
        public string codinv
        {
            get;
            set;
        }
    
        public string cliente
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, while Existencia is not. The lifted comparison operators yield false against
        /// null, so a test such as cantidad &gt; Existencia is false whenever cantidad is null.
        /// </summary>
        public Nullable<decimal> cantidad
        {
            get;
            set;
        }
    
        public string descrip
        {
            get;
            set;
        }
    
        public decimal Existencia
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, unlike FechaCotiz, which falls back to DateTime.MinValue when unset.
        /// </summary>
        public Nullable<System.DateTime> Fecha
        {
            get;
            set;
        }
    
        public string Comentario
        {
            get;
            set;
        }

        #endregion
    }
}
