/*
 * Holds one row of ten settable auto-properties with no logic. It pairs a nullable CantidadFisica
 * with a non-nullable CantdadSistema, spelled as it stands, plus an int Existe, CostoPromedio and
 * two nullable results.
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

    public partial class sp_InventarioFisico_Verificacion_Result
    {
        #region Primitive Properties
    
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
    
        public Nullable<decimal> CantidadFisica
        {
            get;
            set;
        }
    
        public Nullable<int> IdBodega
        {
            get;
            set;
        }
    
        public string NombreBodega
        {
            get;
            set;
        }
    
        public decimal CantdadSistema
        {
            get;
            set;
        }
    
        public int Existe
        {
            get;
            set;
        }
    
        /// <summary>
        /// Comparacion and Total are stored, not derived: CantidadFisica 5 against CantdadSistema 7
        /// leaves Comparacion as assigned. A lifted difference with a null CantidadFisica would be
        /// null.
        /// </summary>
        public Nullable<decimal> Comparacion
        {
            get;
            set;
        }
    
        public decimal CostoPromedio
        {
            get;
            set;
        }
    
        public Nullable<decimal> Total
        {
            get;
            set;
        }

        #endregion
    }
}
