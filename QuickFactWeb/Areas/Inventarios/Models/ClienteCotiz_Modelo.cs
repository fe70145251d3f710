/*
 * Holds a quotation's header, one detail line and delivery data in a single flat view model,
 * filled from entities by two copy methods. Asignar copies the header from a ClienteCotiz and
 * turns null strings into empty ones. When the quotation has a Ubicacion, it also pulls contact
 * data from the matching cliente row, using a short-lived QuickFact_Entities context.
 * AsignarDetalle fills only the detail fields from a ClienteCotizDeta, so a caller that wants both
 * calls each on the same instance. The two lists carry further rows and are set by the caller.
 */
using QuickFactWeb.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class ClienteCotiz_Modelo
    {
        public int IdClienteCotiz { get; set; }

        /// <summary>
        /// An empty or whitespace code fails Required, and more than 12 characters fails MaxLength.
        /// </summary>
        [Required(ErrorMessage = "Campo es Requerida")]
        [Display(Name = "Cliente")]
        [MaxLength(12, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string Codigo { get; set; }


        /// <summary>
        /// NombreCliente and NombreProducto are not set by either copy method in this class.
        /// </summary>
        public string NombreCliente { get; set; }

        public string NombreProducto { get; set; }

        [Required(ErrorMessage = "Campo es Requerida")]
        [Display(Name = "Fecha de Pedido")]
        public DateTime FechaCotiz { get; set; }

        [Display(Name = "Identif Documento")]
        public string NumDocum { get; set; }

        [Display(Name = "Vendedor")]
        public string Vendedor { get; set; }

        [Display(Name = "Condiciones de la Pedido")]
        public string Condiciones { get; set; }

        [Display(Name = "Garantia Pedido(Meses)")]
        public string Garantia { get; set; }

        [Display(Name = "Fecha de Vigencia")]
        public DateTime FechaVigencia { get; set; }

        /// <summary>
        /// FechaAplicacion and FechaAnulacion stay at DateTime.MinValue after Asignar, because it
        /// never copies them.
        /// </summary>
        [Display(Name = "Fecha de Aplicacion")]
        public DateTime FechaAplicacion { get; set; }

        [Display(Name = "Fecha de Anulacion")]
        public DateTime FechaAnulacion { get; set; }

        public string IdUsuarios { get; set; }

        [Display(Name = "Forma de Pago")]
        public int FormaPago { get; set; }

        [Display(Name = "Plazo(Días)")]
        public int Plazo { get; set; }

        [Display(Name = "Plazo Entrega(Días)")]
        public int PlazoEntrega { get; set; }

        [Display(Name = "Estado del Pedido")]
        public int Abierta { get; set; }



        //DETALLE

        public int IdClienteCotizDeta { get; set; }

        /// <summary>
        /// The fields from here to CapacidadTecnica, plus IdClienteCotizDeta above, describe a
        /// single detail line and are written only by AsignarDetalle.
        /// </summary>
        [Display(Name = "Codigo del Producto")]
        public string Codinv { get; set; }

        [Display(Name = "Unidades")]
        public decimal Unidades { get; set; }

        [Display(Name = "Precio Unitario")]
        public decimal PrecUnit { get; set; }

        /// <summary>
        /// Total is taken from the entity as stored, not computed here from Unidades and PrecUnit.
        /// </summary>
        [Display(Name = "Total")]
        public decimal Total { get; set; }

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


        //ENTREGAS

        [Display(Name = "Ubicacion")]
        public string Ubicacion { get; set; }

        /// <summary>
        /// Asignar resets TotalPedido, Anticipo, FechaEntrega and FechaAprobacion to 0 or today's
        /// date whenever the quotation's Ubicacion is null, even if the entity holds other values.
        /// </summary>
        [Display(Name = "Total Pedido Con IVA $")]
        public decimal TotalPedido { get; set; }

        [Display(Name = "Anticipo $")]
        public decimal Anticipo { get; set; }

        [Display(Name = "Fecha de Entrega")]
        public DateTime FechaEntrega { get; set; }

        [Display(Name = "Fecha de Aprobacion")]
        public DateTime FechaAprobacion { get; set; }


        //DATOS DEL CLIENTE DE LA COTIZACION
        [Display(Name = "Direccion")]
        public string Direccion { get; set; }

        [Display(Name = "Telefono")]
        public string Telefono { get; set; }

        [Display(Name = "Persona que Ordenó")]
        public string OrdenadoPor { get; set; }

        [Display(Name = "Fax")]
        public string Fax { get; set; }

        [Display(Name = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Copies the header of a ClienteCotiz into this model. For example, with Ubicacion null,
        /// TotalPedido becomes 0, FechaEntrega becomes today's date and Direccion becomes an empty
        /// string. With Ubicacion set, the first two come from the entity and Direccion comes from
        /// the cliente whose Codigo matches.
        /// </summary>
        public void Asignar(ClienteCotiz pParametros)
        {
            cliente Datos_Cliente = new cliente();


            IdClienteCotiz = pParametros.IdClienteCotiz;
            Codigo = pParametros.Codigo == null ? "" : pParametros.Codigo;
            FechaCotiz = pParametros.FechaCotiz;
            NumDocum = pParametros.NumDocum == null ? String.Empty : pParametros.NumDocum;
            Vendedor = pParametros.Vendedor == null ? String.Empty : pParametros.Vendedor;
            Condiciones = pParametros.Condiciones == null ? String.Empty : pParametros.Condiciones;
            Garantia = pParametros.Garantia == null ? String.Empty : pParametros.Garantia;
            FechaVigencia = pParametros.FechaVigencia;
            IdUsuarios = pParametros.IdUsuarios == null ? String.Empty : pParametros.IdUsuarios;
            FormaPago = pParametros.FormaPago;
            Plazo = pParametros.Plazo;
            PlazoEntrega = pParametros.PlazoEntrega;
            Abierta = pParametros.Abierta;
            Ubicacion = pParametros.Ubicacion == null ? "" : pParametros.Ubicacion;
            TotalPedido = pParametros.Ubicacion == null ? 0 : pParametros.TotalPedido;
            Anticipo = pParametros.Ubicacion == null ? 0 : pParametros.Anticipo;
            // DateTime.Now.Date drops the time of day, so the fallback is midnight of the server's
            // local date.
            FechaEntrega = pParametros.Ubicacion == null ? DateTime.Now.Date : pParametros.FechaEntrega;
            FechaAprobacion = pParametros.Ubicacion == null ? DateTime.Now.Date : pParametros.FechaAprobacion;


            // An empty cliente stands in when no cliente row has this Codigo.
            using (QuickFact_Entities db = new QuickFact_Entities())
            {
                // The lookup runs even when Ubicacion is null and uses the raw pParametros.Codigo,
                // not the emptied Codigo. The context is disposed before the contact fields are
                // read, so only scalar properties of the loaded row are used afterwards. If
                // several rows share the code, the first one returned is used.
                Datos_Cliente = db.cliente.Where(x => x.Codigo == pParametros.Codigo).FirstOrDefault() ?? new cliente();
            }

            // Contact fields are read only when Ubicacion is set; with no cliente row for the
            // code they stay null.
            Direccion = pParametros.Ubicacion == null ? "" : Datos_Cliente.direccion;
            Telefono = pParametros.Ubicacion == null ? "" : Datos_Cliente.telef1;
            OrdenadoPor = pParametros.Ubicacion == null ? "" : Datos_Cliente.contacto;
            Fax = pParametros.Ubicacion == null ? "" : Datos_Cliente.telef2;
            Email = pParametros.Ubicacion == null ? "" : Datos_Cliente.EMAIL;

        }

        /// <summary>
        /// Copies one detail line and its parent IdClienteCotiz, leaving the header, delivery and
        /// contact fields as they were, so calling it after Asignar keeps the header. Null strings
        /// become empty strings.
        /// </summary>
        public void AsignarDetalle(ClienteCotizDeta pParametros)
        {
            IdClienteCotiz = pParametros.IdClienteCotiz;
            IdClienteCotizDeta = pParametros.IdClienteCotizDeta;
            Codinv = pParametros.Codinv == null ? "" : pParametros.Codinv;
            Unidades = pParametros.Unidades;
            PrecUnit = pParametros.PrecUnit;
            Total = pParametros.Total;
            EntregaTotal = pParametros.EntregaTotal;
            CondicionesEntrega = pParametros.CondicionesEntrega == null ? "" : pParametros.CondicionesEntrega;
            Transporte = pParametros.Transporte;
            Seguro = pParametros.Seguro;
            CalidadProducto = pParametros.CalidadProducto == null ? "" : pParametros.CalidadProducto;
            CapacidadTecnica = pParametros.CapacidadTecnica == null ? "" : pParametros.CapacidadTecnica;
        }

        /// <summary>
        /// Neither copy method fills lstDetalle or lstEntrega; they stay null until a caller sets
        /// them.
        /// </summary>
        public List<ClienteCotizDeta_Modelo> lstDetalle { get; set; }

        public List<ClienteCotizEntrega_Modelo> lstEntrega { get; set; }
    }
}
