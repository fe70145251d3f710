/*
 * Holds a codinv1 and cantidad1 pair as two settable auto-properties with no logic;
 * sp_Inter_det_Select_Result also declares these two names with the same types.
 */
namespace QuickFactWeb.Models
{
    #region Using Directives

    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    #endregion

    public partial class sp_Inter_Det_SelectCombo_Result
    {
        #region Primitive Properties
    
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

        #endregion
    }
}
