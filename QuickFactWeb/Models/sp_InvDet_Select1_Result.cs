/*
 * Holds one detail line of fourteen settable auto-properties with no logic. Its members match
 * sp_InvDet_Select_Result in name, type and order, yet the two are distinct types, so neither can
 * be cast to the other.
 */
namespace QuickFactWeb.Models
{
    #region Using Directives

    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    #endregion

    public partial class sp_InvDet_Select1_Result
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
    
        /// <summary>
        /// Not computed from the other amounts: gravadas 10, exento 5 and descuento 1 leave total
        /// at its assigned value, or 0m if never set. Any totalling rule lives in the code that
        /// fills it.
        /// </summary>
        public decimal total
        {
            get;
            set;
        }
    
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
