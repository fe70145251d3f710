/*
 * Holds one detail row of seven settable auto-properties with no logic: an id, idhead, two code
 * and quantity pairs, and precio_suge.
 */
namespace QuickFactWeb.Models
{
    #region Using Directives

    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    #endregion

    public partial class sp_Inter_det_Select_Result
    {
        #region Primitive Properties
    
        public int id
        {
            get;
            set;
        }
    
        public string codinv1
        {
            get;
            set;
        }
    
        public decimal cantidad1
        {
            get;
            set;
        }
    
        public string codinv2
        {
            get;
            set;
        }
    
        /// <summary>
        /// Non-nullable decimals, so cantidad1, cantidad2 and precio_suge read 0m when unset.
        /// Nothing here ties cantidad2 to cantidad1.
        /// </summary>
        public decimal cantidad2
        {
            get;
            set;
        }
    
        public int idhead
        {
            get;
            set;
        }
    
        public decimal precio_suge
        {
            get;
            set;
        }

        #endregion
    }
}
