/*
 * Holds one detail line as fourteen settable auto-properties with no logic. Every numeric member
 * is non-nullable, so an unset id reads 0 and an unset amount reads 0m, never null.
 */
namespace QuickFactWeb.Models
{
    #region Using Directives

    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    #endregion

    public partial class sp_InvDet_Select_Result
    {
        #region Primitive Properties
    
        public int id
        {
            get;
            set;
        }
    
        public int idhead
        {
            get;
            set;
        }
    
        /// <summary>
        /// idlote and codlote are separate members; setting one does not look up or change the
        /// other.
        /// </summary>
        public int idlote
        {
            get;
            set;
        }
    
        public string codlote
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        public string descrip
        {
            get;
            set;
        }
    
        public decimal unidades
        {
            get;
            set;
        }
    
        public decimal gravadas
        {
            get;
            set;
        }
    
        public decimal nosujetas
        {
            get;
            set;
        }
    
        public decimal exento
        {
            get;
            set;
        }
    
        public decimal descuento
        {
            get;
            set;
        }
    
        public decimal total
        {
            get;
            set;
        }
    
        /// <summary>
        /// Stored as assigned. Nothing here multiplies it by unidades or adds flete, so 3 unidades
        /// at pmedi 2 do not yield 6 anywhere in this class.
        /// </summary>
        public decimal pmedi
        {
            get;
            set;
        }
    
        public decimal flete
        {
            get;
            set;
        }

        #endregion
    }
}
