/*
 * Holds one wide report row of twenty-two settable auto-properties with no logic. It combines
 * header fields, product fields, a FechaProceso date, a codinv with its materiaprima text,
 * encargado fields and three amounts. Its IdHojaCostos is nullable, unlike the int keys of the
 * process row classes, so copying it there needs a null check.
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

    public partial class sp_HojaCostosReporteModificado_Result
    {
        #region Primitive Properties
    
        public Nullable<int> IdHojaCostos
        {
            get;
            set;
        }
    
        public string Codigo
        {
            get;
            set;
        }
    
        public string nombre
        {
            get;
            set;
        }
    
        public System.DateTime FechaCotiz
        {
            get;
            set;
        }
    
        public string TipoCosto
        {
            get;
            set;
        }
    
        public string CodinvaProducir
        {
            get;
            set;
        }
    
        public string productoaproducir
        {
            get;
            set;
        }
    
        public int OP
        {
            get;
            set;
        }
    
        public string Genero
        {
            get;
            set;
        }
    
        public string Talla
        {
            get;
            set;
        }
    
        public string Color
        {
            get;
            set;
        }
    
        public decimal UnidadesaProducir
        {
            get;
            set;
        }
    
        public decimal Producidos
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable here but a plain decimal in sp_HojaCostosReporteEncabezado_Result. Moving it
        /// there needs a default for null, such as GetValueOrDefault(), which gives 0.
        /// </summary>
        public Nullable<decimal> Pendiente
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, while FechaCotiz is not. An unset FechaProceso reads null, and an unset
        /// FechaCotiz reads DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> FechaProceso
        {
            get;
            set;
        }
    
        public string codinv
        {
            get;
            set;
        }
    
        public string materiaprima
        {
            get;
            set;
        }
    
        public string CodigoEncargado
        {
            get;
            set;
        }
    
        public string Encargado
        {
            get;
            set;
        }
    
        public Nullable<decimal> cantidad
        {
            get;
            set;
        }
    
        public Nullable<decimal> valorunit
        {
            get;
            set;
        }
    
        /// <summary>
        /// Kept as assigned: cantidad 2 and valorunit 3 do not set it to 6 here.
        /// </summary>
        public Nullable<decimal> valortotal
        {
            get;
            set;
        }

        #endregion
    }
}
