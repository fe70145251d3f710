/*
 * Holds one detail row as eleven settable auto-properties with no logic. The members match
 * sp_HojaCostosDetIndividual_Select_Result by name and type but are declared in another order.
 * Because copying by name ignores order, the same copy code serves both.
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

    public partial class sp_HojaCostosDet_Select_Result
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
    
        public Nullable<int> TipoGenero
        {
            get;
            set;
        }
    
        /// <summary>
        /// Non-nullable, so a new instance reads 0m until set. IdTalla and IdColor likewise default
        /// to 0.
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
    
        public string NombreProducto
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
    
        public string DescripProducto
        {
            get;
            set;
        }

        #endregion
    }
}
