/*
 * Models for supplier quotations. ProvCotiz_Modelo holds the quotation header, the fields of one
 * editable detail line, and lists of detail lines and delivery entries. Asignar fills the header
 * from a stored ProvCotiz, and AsignarDetalle fills the detail fields from a stored ProvCotizDeta.
 * Both replace nulls with 0, an empty string or the current time. Because AsignarDetalle also
 * writes IdProvCotiz, calling it after Asignar replaces the header's id with the detail's. Neither
 * method touches the two lists.
 */
using QuickFactWeb.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    /// <summary>
    /// One detail line of a quotation: product, units, unit price, total, delivery terms, freight,
    /// insurance and quality notes. NombreProducto carries the product name for display.
    /// </summary>
    public class ProvCotizDeta_Modelo
    {
        public int IdProvCotiz { get; set; }
        public int IdProvCotizDeta { get; set; }
        public int IdProvCotizDetaGenerado { get; set; }
        [Display(Name = "* Codigo del Producto")]
         public string Codinv { get; set; }
        [Display(Name = "* Unidades")]
        public decimal Unidades { get; set; }
        [Display(Name = "* Precio Unitario")]
        public decimal PrecUnit { get; set; }
        [Display(Name = "* Total")]
        public decimal Total { get; set; }
        [Display(Name = "Es Entrega Total?")]
        public bool EntregaTotal_Campo { get; set; }
        [Display(Name = "Es Entrega Total?")]
        public int EntregaTotal { get; set; }
        [Display(Name = "Condiciones de Entrega")]
        public string CondicionesEntrega { get; set; }
        [Display(Name = "Transporte")]
        public decimal Transporte { get; set; }
        [Display(Name = "Seguro")]
        public decimal Seguro { get; set; }
        [Display(Name = "Calidad del Producto")]
        public string CalidadProducto { get; set; }
        [Display(Name = "Capacidad Tecnica")]
        public string CapacidadTecnica { get; set; }

        public string NombreProducto { get; set; }
        
    }
    /// <summary>
    /// One delivery commitment: a quantity promised on a date. The date is a DateTime but the hour
    /// is kept apart as a free string, so the two are never combined here. NomProducto and
    /// CodProducto carry product data for display.
    /// </summary>
    public class ProvCotizEntrega_Modelo {
        public int IdProvCotizEntrega { get; set; }
        public int IdProvCotizDetaENTREGA { get; set; }
        public DateTime FechaCompromiso { get; set; }
        public decimal CantidadEntregar { get; set; }
        public string HoraCompromiso { get; set; }
        public string Comentario { get; set; }

        public string NomProducto { get; set; }
        public string CodProducto { get; set; }
    }
    /// <summary>
    /// Header of a quotation plus one flat copy of the detail-line fields, so a single form can
    /// edit the header and add a line at once.
    /// </summary>
    public class ProvCotiz_Modelo {
        public int IdProvCotiz { get; set; }

        /// <summary>
        /// The supplier code is required and limited to 12 characters.
        /// </summary>
        [Required(ErrorMessage = "Campo es Requerida")]
        [Display(Name = "* Proveedor")]
        [MaxLength(12, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string Codigo { get; set; }
        public string NombreProveedor { get; set; }
        public string NombreProducto { get; set; }

        [Required(ErrorMessage = "Campo es Requerida")]
        [Display(Name = "*Fecha de Cotizacion")]
        public DateTime FechaCotiz { get; set; }

        [Display(Name = "Identif Documento")]
        public string NumDocum { get; set; }

        [Display(Name = "*Vendedor")]
        public string Vendedor { get; set; }

        [Display(Name = "Condiciones de la Cotizacion")]
        public string Condiciones { get; set; }

        /// <summary>
        /// The warranty is a string even though the label says months, so no numeric check applies
        /// to it.
        /// </summary>
        [Display(Name = "* Garantia de la Cotizacion(Meses)")]
        public string Garantia { get; set; }

        [Display(Name = "* Fecha de Vigencia")]
        public DateTime FechaVigencia { get; set; }

        public string IdUsuarios { get; set; }

        [Display(Name = "*Forma de Pago")]
        public int FormaPago { get; set; }

        [Display(Name = "Plazo(Días)")]
        public int Plazo { get; set; }

        [Display(Name = "Plazo Entrega(Días)")]
        public int PlazoEntrega { get; set; }

        [Display(Name = "Estado de la Cotizacion")]
        public int Abierta { get; set; }
        /// <summary>
        /// From here to CapacidadTecnica the fields mirror ProvCotizDeta_Modelo and are only filled
        /// by AsignarDetalle.
        /// </summary>
        public int IdProvCotizDeta { get; set; }

        [Display(Name = "* Codigo del Producto")]
        public string Codinv { get; set; }
        [Display(Name = "* Unidades")]
        public decimal Unidades { get; set; }
        [Display(Name = "* Precio Unitario")]
        public decimal PrecUnit { get; set; }
        [Display(Name = "* Total")]
        public decimal Total { get; set; }
        [Display(Name = " *Es Entrega Total?")]
        public int EntregaTotal { get; set; }
        [Display(Name = "Condiciones de Entrega")]
        public string CondicionesEntrega { get; set; }
        [Display(Name = "Transporte")]
        public decimal Transporte { get; set; }
        [Display(Name = "Seguro")]
        public decimal Seguro { get; set; }
        [Display(Name = "Calidad del Producto")]
        public string CalidadProducto { get; set; }
        [Display(Name = "Capacidad Tecnica")]
        public string CapacidadTecnica { get; set; }
        /// <summary>
        /// Fills the header fields only; the detail fields and the lists keep whatever they held
        /// before.
        /// </summary>
        public void Asignar(QuickFactWeb.Models.ProvCotiz pParametros)
        {
            IdProvCotiz = pParametros.IdProvCotiz == null ? 0: pParametros.IdProvCotiz;
            Codigo = pParametros.Codigo == null ? "" : pParametros.Codigo;
            // A missing quotation date becomes DateTime.Now at the moment of the call, so an empty
            // date shows as the current date and time. FechaVigencia below works the same way.
            FechaCotiz = pParametros.FechaCotiz == null ? DateTime.Now : pParametros.FechaCotiz;
            NumDocum = pParametros.NumDocum == null ? string.Empty : pParametros.NumDocum;
            Vendedor = pParametros.Vendedor == null ? string.Empty : pParametros.Vendedor;
            Condiciones = pParametros.Condiciones == null ? string.Empty : pParametros.Condiciones;
            Garantia = pParametros.Garantia == null ? string.Empty : pParametros.Garantia;
            FechaVigencia = pParametros.FechaVigencia == null ? DateTime.Now : pParametros.FechaVigencia;
            IdUsuarios = pParametros.IdUsuarios == null ? string.Empty : pParametros.IdUsuarios;
            FormaPago = pParametros.FormaPago == null ? 0 : pParametros.FormaPago;
            Plazo = pParametros.Plazo == null ? 0 : pParametros.Plazo;
            PlazoEntrega = pParametros.PlazoEntrega == null ? 0 : pParametros.PlazoEntrega;
            Abierta = pParametros.Abierta == null ? 0 : pParametros.Abierta;
        }
        /// <summary>
        /// Fills the detail fields from a stored line. It also sets IdProvCotiz from the line,
        /// overwriting any value Asignar put there.
        /// </summary>
        public void AsignarDetalle(QuickFactWeb.Models.ProvCotizDeta pParametros)
        {
            IdProvCotiz = pParametros.IdProvCotiz == null ? 0 : pParametros.IdProvCotiz;
            IdProvCotizDeta = pParametros.IdProvCotizDeta == null ? 0 : pParametros.IdProvCotizDeta;
            Codinv = pParametros.Codinv == null ? "" : pParametros.Codinv;
            Unidades = pParametros.Unidades == null ? 0 : pParametros.Unidades;
            PrecUnit = pParametros.PrecUnit == null ? 0 : pParametros.PrecUnit;
            // Total is copied as stored, not recomputed. For example, 3 units at a unit price of
            // 10 with a stored total of 25 keep 25.
            Total = pParametros.Total == null ? 0 : pParametros.Total;
            EntregaTotal =pParametros.EntregaTotal== null ? 0:pParametros.EntregaTotal;
            CondicionesEntrega = pParametros.CondicionesEntrega == null ? "" : pParametros.CondicionesEntrega;
            Transporte = pParametros.Transporte == null ? 0 : pParametros.Transporte;
            Seguro = pParametros.Seguro == null ? 0 : pParametros.Seguro;
            CalidadProducto = pParametros.CalidadProducto == null ? "" : pParametros.CalidadProducto;
            CapacidadTecnica = pParametros.CapacidadTecnica == null ? "" : pParametros.CapacidadTecnica;
        }
        /// <summary>
        /// Neither Asignar nor AsignarDetalle sets these lists, so they stay null until other code
        /// assigns them.
        /// </summary>
        public List<ProvCotizDeta_Modelo> lstDetalle { get; set; }
        public List<ProvCotizEntrega_Modelo> lstEntrega { get; set; }
    }
}
