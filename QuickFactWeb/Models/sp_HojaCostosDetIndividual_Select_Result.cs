/*
 * Holds one detail row as eleven settable auto-properties with no logic, so whatever values and
 * nulls are assigned are read back unchanged. sp_HojaCostosDet_Select_Result declares the same
 * names and types in another order, but the two are distinct types, so moving data between them
 * means copying property by property.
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

    public partial class sp_HojaCostosDetIndividual_Select_Result
    {
        #region Primitive Properties
    
        public int IdHojaCostosDet
        {
            get;
            set;
        }
    
        public int IdHojaCostosHead
        {
            get;
            set;
        }
    
        public string CodinvaProducir
        {
            get;
            set;
        }
    
        /// <summary>
        /// Unlike the other value members, this one can be null, so test HasValue before reading
        /// Value.
        /// </summary>
        public Nullable<int> TipoGenero
        {
            get;
            set;
        }
    
        /// <summary>
        /// Non-nullable, so an instance that is never assigned reads 0m rather than null.
        /// </summary>
        public decimal Unidades
        {
            get;
            set;
        }
    
        public int IdTalla
        {
            get;
            set;
        }
    
        public int IdColor
        {
            get;
            set;
        }
    
        public string DescripProducto
        {
            get;
            set;
        }
    
        public string NombreCorto
        {
            get;
            set;
        }

        public string Color
        {
            get;
            set;
        }
    
        public string NombreProducto
        {
            get;
            set;
        }

        #endregion
    }
}
