/*
 * Holds one IdHojaTipoCosto and Descripcion pair as two settable auto-properties with no logic.
 */
namespace QuickFactWeb.Models
{
    #region Using Directives

    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    #endregion

    public partial class sp_HojaTipoCosto_Select_Result
    {
        #region Primitive Properties
    
        /// <summary>
        /// A plain int, so an unset row reads 0. The process row classes type the same-named member
        /// as Nullable&lt;int&gt;.
        /// </summary>
        public int IdHojaTipoCosto
        {
            get;
            set;
        }
    
        public string Descripcion
        {
            get;
            set;
        }

        #endregion
    }
}
