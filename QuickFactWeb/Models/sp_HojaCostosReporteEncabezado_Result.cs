/*
 * Holds one report header row as twenty settable auto-properties with no logic. None of the
 * members is computed here. Pendiente, MargenBruto, precioTotal and diasparafechaentrega keep
 * whatever the source assigns, so code that changes one amount must set the related ones itself.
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

    public partial class sp_HojaCostosReporteEncabezado_Result
    {
        #region Primitive Properties
    
        /// <summary>
        /// NumOp and OP are separate int members. Setting one leaves the other at its own value,
        /// which is 0 if never assigned.
        /// </summary>
        public int NumOp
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
    
        public System.DateTime FechaEntrega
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
        /// Not computed from its neighbours: with UnidadesaProducir 100 and Producidos 40, this
        /// stays at its assigned value rather than becoming 60.
        /// </summary>
        public decimal Pendiente
        {
            get;
            set;
        }
    
        public Nullable<decimal> PrecioUnit
        {
            get;
            set;
        }
    
        public Nullable<decimal> precioTotal
        {
            get;
            set;
        }
    
        public Nullable<decimal> costoTotal
        {
            get;
            set;
        }
    
        public Nullable<decimal> MargenBruto
        {
            get;
            set;
        }
    
        public System.DateTime InicioProduccion
        {
            get;
            set;
        }
    
        /// <summary>
        /// A nullable int, independent of FechaEntrega and InicioProduccion. It reads null when
        /// unset, while both of those dates default to DateTime.MinValue.
        /// </summary>
        public Nullable<int> diasparafechaentrega
        {
            get;
            set;
        }

        #endregion
    }
}
