/*
 * Holds one header row as thirty-three settable auto-properties with no logic. Nothing computes
 * one amount from another, so descuento, gravado, iva, monto, saldo and the rest each keep the
 * value they were given. If Entity Framework fills it from a query result, it matches columns by
 * name, so the exact spelling and case of names such as no_afecta_iva and comprobanteCredito must
 * be kept.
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

    public partial class sp_InvHeadIndividual_Select_Result
    {
        #region Primitive Properties
    
        public int id
        {
            get;
            set;
        }
    
        /// <summary>
        /// idUsuario and comprobanteCredito are the only nullable ints; the other int members read
        /// 0 when unset.
        /// </summary>
        public Nullable<int> idUsuario
        {
            get;
            set;
        }
    
        public string tipmov
        {
            get;
            set;
        }
    
        /// <summary>
        /// A string here, unlike the int comprob in sp_InvHeadIndividual_Select1_Result. It reads
        /// null when unset and can hold non-numeric text.
        /// </summary>
        public string comprob
        {
            get;
            set;
        }
    
        public int tipodoc
        {
            get;
            set;
        }
    
        public Nullable<System.DateTime> fecha
        {
            get;
            set;
        }
    
        public string codprov
        {
            get;
            set;
        }
    
        public string concepto
        {
            get;
            set;
        }
    
        public decimal descuento
        {
            get;
            set;
        }
    
        public decimal gravado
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
    
        public decimal iva
        {
            get;
            set;
        }
    
        public decimal retencion
        {
            get;
            set;
        }
    
        public decimal percepcion
        {
            get;
            set;
        }
    
        public decimal monto
        {
            get;
            set;
        }
    
        public decimal saldo
        {
            get;
            set;
        }
    
        public decimal abonos
        {
            get;
            set;
        }
    
        /// <summary>
        /// A plain int with no range check, so negative or zero values are stored as given.
        /// </summary>
        public int plazo
        {
            get;
            set;
        }
    
        public int anulado
        {
            get;
            set;
        }
    
        public int aplicadoinv
        {
            get;
            set;
        }
    
        public Nullable<System.DateTime> fechaaplic
        {
            get;
            set;
        }
    
        public int bodega
        {
            get;
            set;
        }
    
        public int actualizapmedi
        {
            get;
            set;
        }
    
        /// <summary>
        /// usuario and usuarioweb are independent strings; setting one leaves the other null unless
        /// it is set too.
        /// </summary>
        public string usuario
        {
            get;
            set;
        }
    
        public string docref
        {
            get;
            set;
        }
    
        public int cxpact
        {
            get;
            set;
        }
    
        public Nullable<int> comprobanteCredito
        {
            get;
            set;
        }
    
        public int tipofactura
        {
            get;
            set;
        }
    
        /// <summary>
        /// fovial and cotrans are non-nullable decimals like the other amounts, so an unset one
        /// reads 0m.
        /// </summary>
        public decimal fovial
        {
            get;
            set;
        }
    
        public decimal cotrans
        {
            get;
            set;
        }
    
        public int no_afecta_iva
        {
            get;
            set;
        }
    
        public string usuarioweb
        {
            get;
            set;
        }

        #endregion
    }
}
