/*
 * Holds one header row of thirty-three settable auto-properties with no logic: ints, strings, two
 * nullable dates and decimal amounts. It matches sp_InvHeadIndividual_Select_Result member for
 * member, except that comprob is an int here and a string there. Copying comprob between them
 * therefore needs a parse or ToString call, and int.Parse throws on non-numeric text.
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

    public partial class sp_InvHeadIndividual_Select1_Result
    {
        #region Primitive Properties
    
        public int id
        {
            get;
            set;
        }
    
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
        /// Typed int here, so an unset row reads 0, while the string version in
        /// sp_InvHeadIndividual_Select_Result reads null.
        /// </summary>
        public int comprob
        {
            get;
            set;
        }
    
        public int tipodoc
        {
            get;
            set;
        }
    
        /// <summary>
        /// fecha and fechaaplic are the only nullable dates; an unset one reads null, not
        /// DateTime.MinValue.
        /// </summary>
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
    
        /// <summary>
        /// Not computed from gravado, iva, retencion or the other amounts: with gravado 100 and iva
        /// 13, monto stays at whatever was assigned rather than 113.
        /// </summary>
        public decimal monto
        {
            get;
            set;
        }
    
        /// <summary>
        /// Not kept in step with monto and abonos: monto 50 and abonos 20 do not make this 30
        /// unless the filler sets it.
        /// </summary>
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
    
        /// <summary>
        /// An int, not a bool, like anulado, aplicadoinv, actualizapmedi and cxpact. Each reads 0
        /// when unset and can hold any int.
        /// </summary>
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
