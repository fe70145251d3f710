/*
 * Manages customer payments in accounts receivable: it fills the payment screen's lookup lists,
 * searches customers, lists payment headers and receivables, and saves, edits, applies and annuls
 * payments. Every write first passes the payment date and the user's bodega, read from the Users
 * table, to VerificacionCierres, and stops with the returned Motivo when SePuede is 0. Saving
 * inserts a header through sp_Cxc_Insert and then one detail row for each nonzero abono; editing
 * rewrites the header and replaces all of its details. Applying and annulling need a second
 * credential check before their stored procedures run, and each successful change is logged
 * through GetIp.bitacora.
 */
namespace QuickFactWeb.Areas.CuentasPorCobrar.Controllers
{
    using Microsoft.AspNet.Identity;
    using QuickFactWeb.Areas.CuentasPorCobrar.Models;
    using QuickFactWeb.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;

    public class frm_PagoClientesController : Controller
    {
        /// <summary>
        /// Evaluated once per controller instance, when the field initializer runs as the
        /// controller is built.
        /// </summary>
        public string nombreip = GetIp.ip().ToString();
        /// <summary>
        /// One context per controller instance; the stored-procedure wrappers below all go through
        /// it, and Dispose releases it at the end of the request.
        /// </summary>
        private QuickFact_Entities db = new QuickFact_Entities();
        /// <summary>
        /// Key used both to look up this screen's option record in Index and as the module name in
        /// every bitacora entry.
        /// </summary>
        public string Controlador = "frm_PagoClientes";

        /// <summary>
        /// Función que obtiene el correlativo relacionado al tipo correl
        /// </summary>
        /// <returns>Retorna un Json del objeto Pago cliente con el ultimo correlativo</returns>
        public JsonResult obtenercorrel()
        {

            // If the procedure returns no row, FirstOrDefault gives null and reading Correlativo
            // throws, so the catch answers "no existe" instead of a number.
            try
            {
                // The "PagosCliente" correlative type selects the numbering sequence for customer
                // payments.
                var objcorrel = db.sp_Correlativos_SelectPorTipoCorrel("PagosCliente").FirstOrDefault();
                return Json(new
                {
                    PagoClientes = objcorrel.Correlativo
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    PagoClientes = "no existe"
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Función que carga datos de las catalogos tipo pago, los bancos, y la bodega
        /// </summary>
        /// <returns>retorna al dashboard de pago a clientes</returns>
        public ActionResult Index()
        {
             // The current user name is copied into Globales.NombreUsuario, so anything reading
             // that holder afterwards sees the user of the latest Index request.
             string username = User.Identity.GetUserName();
            Globales.NombreUsuario = username;
            ViewBag.nombre = db.sp_RegistroOpcionesPorControlador_Select(Controlador).FirstOrDefault();
            var tipos_pago = db.sp_Tipo_Pago_Select(0).ToList();
            var bancos = db.sp_Bancos_SelectMantenimiento(0).ToList();
            // Each SelectList pairs a value column with a display column, for example IdTipPagos
            // is posted while Nombre is shown.
            ViewBag.TipoPago = new SelectList(tipos_pago, "IdTipPagos", "Nombre");
            ViewBag.Banco = new SelectList(bancos, "id", "descrip");
            var bodegas = db.sp_Bodega_Select(0).ToList();
            ViewBag.Bodega = new SelectList(bodegas, "id", "descrip");
            return View();
        }

        /// <summary>
        /// Funcion que obtiene la lista de pago clientes 
        /// </summary>
        /// <param name="CodCliente">Parametro de entrada (codigo cliente) </param>
        /// <returns>Retorna a la vista parcial de la lista de pago clientes</returns>
        public ActionResult Lista(string CodCliente)
        {
            // Returns the payment headers for one customer code as typed result rows, rendered by
            // the Lista partial view.
            List< sp_Cxc_Head_Select_Result > lista = db.sp_Cxc_Head_Select(CodCliente).ToList();
            return PartialView(lista);
        }
        
        /// <summary>
        /// Funcion que obtiene una lista de las cuentas por cobrar disponibles para aplicar pagos
        /// </summary>
        /// <param name="desde">Parametro de fecha de inicio</param>
        /// <param name="hasta">Paramteros de fecha final</param>
        /// <returns>Retorna la vista parcial con las cuentas por cobrar del rango de fechas</returns>
        public ActionResult Disponibles(DateTime desde, DateTime hasta) {
            // Both bounds are inclusive, so a receivable dated exactly on desde or hasta is
            // listed.
            List<cxc> lista = db.cxc.Where(x => x.fecha >= desde && x.fecha <= hasta).ToList();
            return PartialView(lista);
        }

        /// <summary>
        /// Funcion que Guarda un nuevo pago a cliente
        /// </summary>
        /// <param name="objeto">Parametro de entrada modelo pago a cliente</param>
        /// <param name="detalle">Parametro de entrada array que tiene la lista del detalle</param>
        /// <returns>En caso de realizar la operación con éxito retorna un objeto JSON con el mensaje correspondiente</returns>
        public ActionResult Guardar(PagoClienteModelo objeto, PagoClienteModelo[] detalle)
        {
            string username = User.Identity.GetUserName();
            int error = 0;
            var usuarioBodega = User.Identity.GetUserName();
            // The user's IdBodega is needed because closure checks are made per bodega;
            // SingleOrDefault means the user name must match at most one row.
            var bod = db.Users.Where(x => x.UserName == usuarioBodega).SingleOrDefault().IdBodega;
            var objrespverifcierre = VerificacionCierres.verificar(objeto.fecha, Convert.ToInt32(bod));
            string mensaje = "";
            // A closed period leaves error at 0, so the client gets bandera 0 together with the
            // closure reason and nothing is inserted.
            if (objrespverifcierre.SePuede == 0) { mensaje = objrespverifcierre.Motivo; }
            else
            {

                // A new payment always starts neither annulled nor applied; whatever the client
                // sent for these flags is overwritten.
                objeto.anulado = 0;
                objeto.aplicada = 0;

                // The procedure returns the new header id, which links every detail row below and
                // is returned to the client as bandera.
                var ID = db.sp_Cxc_Insert(objeto.comprobante, objeto.codcliente, objeto.fecha, objeto.monto, objeto.tipopago, objeto.referencia, objeto.idbanco,
                     objeto.anulado, objeto.conceptohead, objeto.aplicada, objeto.remesa).FirstOrDefault();
                if (detalle != null)
                {
                    foreach (var item in detalle)
                    {
                        // Rows with a zero abono are skipped, so only invoices that actually
                        // receive money get a detail row.
                        if (item.abono != 0)
                        {
                            cxc_det cxc_detalle = new cxc_det();
                            // A missing concept is stored as "--" rather than null.
                            if (item.conceptodet == null)
                            {
                                cxc_detalle.concepto = "--";
                            }
                            else
                            {
                                    cxc_detalle.concepto = item.conceptodet;
                                }

                            cxc_detalle.idhead = Convert.ToInt32(ID);
                            cxc_detalle.idfact = item.idfact;
                            cxc_detalle.saldo_ant = item.saldoant;
                            cxc_detalle.abono = item.abono;
                            cxc_detalle.saldo = item.saldo;
                            // On insert idheadcuenta is always 0, while Modificar writes the
                            // header id into it.
                            cxc_detalle.idheadcuenta = 0;
                            db.sp_Cxc_det_Insert(cxc_detalle.idhead, cxc_detalle.idfact, cxc_detalle.saldo_ant, cxc_detalle.abono, cxc_detalle.saldo,cxc_detalle.idheadcuenta,cxc_detalle.concepto);

                        }
                    }
                    // The log entry is written only when a detail array was posted.
                    GetIp.bitacora(this.Controlador, "Guardar", "Guardar a pago a clientes: " + ID, User.Identity.GetUserName());
                }
                // On success bandera carries the new header id, e.g. 57 when sp_Cxc_Insert
                // returned 57.
                error = Convert.ToInt32(ID);
            }
            return Json(new
            {
                bandera = error,
                mensaje = mensaje
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Función que optiene los datos del cliente buscandolos por su código 
        /// </summary>
        /// <param name="cod">Paramétro de entrada de codigo cliente</param>
        /// <returns>En caso de ser satisfactorio retorna un objeto JSON de los datos del cliente, si no retorna un json de dato en blanco</returns>
        public JsonResult ObtenerDatosClienteCliente(string cod)
        {
            try
            {
                // Mode 2 of sp_Cliente_Select searches by code; an unknown code gives null, and
                // the exception from reading nombre leads to the catch.
                var objcliente = db.sp_Cliente_Select(2, cod, "").FirstOrDefault();
                string nombre = objcliente.nombre;
                // Without JsonRequestBehavior.AllowGet, MVC refuses to serve this JSON to GET
                // requests, so callers must POST.
                return Json(new
                {
                    nombres = nombre
                });
            }
            catch (Exception ex)
            {
                // The failure object uses the keys dpi, telefono and nombre, while success uses
                // nombres, so a caller reading nombres gets undefined on failure.
                return Json(new
                {
                    dpi = "",
                    telefono = "",
                    nombre = ""
                });
            }
        }

        /// <summary>
        /// Función que optiene los datos del cliente buscandolos por su nombre
        /// </summary>
        /// <param name="nombre">Paramétro de entrada de nombre cliente</param>
        /// <returns>En caso de ser satisfactorio retorna un objeto JSON de los datos del cliente, si no retorna un json de dato en blanco</returns>
        public JsonResult ObtenerDatosClientem(string nombre)
        {
            try
            {
                // Mode 3 searches by name and returns every matching customer as a list, not a
                // single record.
                var objcliente = db.sp_Cliente_Select(3, "", Convert.ToString(nombre)).ToList();

                return Json(objcliente, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    nombrec = ""
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Función que carga un pago a cliente para su edición
        /// </summary>
        /// <param name="id"> Parámetro de entrada id del pago a cliente</param>
        /// <returns>Retorna la vista parcial con los datos del pago a cliente</returns>
        public ActionResult Editar(int id)
        {

            var tipos_pago = db.sp_Tipo_Pago_Select(0).ToList();
            var bancos = db.sp_Bancos_SelectMantenimiento(0).ToList();
            // The stored header supplies the preselected payment type and bank in the two lists
            // below; the bodega list has no preselected value.
            var detalles = db.sp_Cxc_Select(id).FirstOrDefault();
            ViewBag.TipoPago = new SelectList(tipos_pago, "IdTipPagos", "Nombre", detalles.tippago);
            ViewBag.Banco = new SelectList(bancos, "id", "descrip", detalles.idbanco);
            var bodegas = db.sp_Bodega_Select(0).ToList();
            ViewBag.Bodega = new SelectList(bodegas, "id", "descrip");
            try
            {
                var cliente = db.cliente.Where(x => x.Codigo == detalles.codcliente).FirstOrDefault();
                // A code with no customer leaves ViewBag.cliente null instead of throwing.
                ViewBag.cliente = cliente?.nombre;
                var objCXCDET = db.sp_Cxc_det_Select(id).ToList();
                ViewBag.detalles = objCXCDET;
            }
            catch
            {
                // Any failure while loading the customer or the detail rows returns the
                // _AlertFailure partial in place of the edit form.
                ViewData["mensaje"] = "No se pudieron cargar los detalles del pago";
                return PartialView("_AlertFailure");
            }
            return PartialView(detalles);
        }

        /// <summary>
        /// Función que Modica un pago a cliente
        /// </summary>
        /// <param name="id">Parámetro de entrada del id del pago a cliente</param>
        /// <param name="obj">Parámetro de entrada del modelo de pago a cliente</param>
        /// <param name="detalle">Parámetro de entrada del detalle del mismo</param>
        /// <returns>Retorna un json con el id del pago a cliente y el mensaje de cierre, si lo hay</returns>
        public ActionResult Modificar(int id, PagoClienteModelo obj, PagoClienteModelo[] detalle)
        {
            var usuarioBodega = User.Identity.GetUserName();
            var bod = db.Users.Where(x => x.UserName == usuarioBodega).SingleOrDefault().IdBodega;
            var objrespverifcierre = VerificacionCierres.verificar(obj.fecha, Convert.ToInt32(bod));
            // When the new date is open, the date already stored for the payment is checked too,
            // so an edit can neither move a payment out of a closed period nor into one; if the
            // header is missing, the posted date is checked again.
            if (objrespverifcierre.SePuede != 0) objrespverifcierre = VerificacionCierres.verificar(db.sp_Cxc_Select(id).FirstOrDefault()?.fecha ?? obj.fecha, Convert.ToInt32(bod));
            string mensaje = "";
            // When blocked, bandera is still the id, so the client must look at a non-empty
            // mensaje to tell failure from success.
            if (objrespverifcierre.SePuede == 0) { mensaje = objrespverifcierre.Motivo; }
            else
            {
                var username = User.Identity.GetUserName();
                DateTime fechaReal = DateTime.Now;
                fechaReal = obj.fecha;
                // The header is updated with the posted anulado and aplicada values as they
                // arrive, unlike Guardar, which forces them to 0.
                db.sp_Cxc_Update(id, obj.comprobante, obj.codcliente, fechaReal, obj.monto, obj.tipopago, obj.referencia, obj.idbanco, obj.anulado,
                    obj.conceptohead, obj.aplicada, obj.remesa);
                // All existing details are deleted before the loop reinserts the posted ones, so
                // an empty or null detail array leaves the payment with no details.
                db.sp_Cxc_det_Delete(id);
                if (detalle != null)
                {
                    foreach (var item in detalle)
                    {
                        if (item.abono != 0)
                        {
                            var cxc_detalle = new cxc_det();
                            if (item.conceptodet == null)
                            {
                                cxc_detalle.concepto = "--";
                            }
                            else
                            {
                                cxc_detalle.concepto = item.conceptodet;
                            }
                            cxc_detalle.idhead = id;
                            cxc_detalle.idfact = item.idfact;
                            cxc_detalle.saldo_ant = item.saldoant;
                            cxc_detalle.abono = item.abono;
                            cxc_detalle.saldo = item.saldo;
                            // On edit idheadcuenta receives the payment's own id.
                            cxc_detalle.idheadcuenta = id;
                            db.sp_Cxc_det_Insert(cxc_detalle.idhead, cxc_detalle.idfact, cxc_detalle.saldo_ant, cxc_detalle.abono, cxc_detalle.saldo, cxc_detalle.idheadcuenta, cxc_detalle.concepto);
                        }
                    }
                    GetIp.bitacora(this.Controlador, "Actualizar", "Actualizar a pago a clientes con id" + id, User.Identity.GetUserName());
                }
            }
            return Json(new { bandera = id, mensaje = mensaje }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Funcion que aplica un pago a clientes
        /// </summary>
        /// <param name="model"> Parámetro de entrada el modelo de Login</param>
        /// <param name="IdHead">Parámetro de entrado el id del encabezado </param>
        /// <returns>Retorna un json con el resultado de la transacción </returns>
        [HttpPost]
        public ActionResult Aplicar(LoginViewModel model, int IdHead, DateTime fecha, int? bodega)
        {
            string username = User.Identity.GetUserName();
            string retorno = "";
            try
            {
                // FormsAuthentication.Authenticate checks the typed name and password against the
                // credentials in the application's forms configuration, not against the signed-in
                // session, giving a second approval step.
                if (!FormsAuthentication.Authenticate(model.UserName, model.Password))
                    return Json(new { respuesta = "2", mensaje = "Usuario o contraseña incorrectos" }, JsonRequestBehavior.AllowGet);
                var usuarioBodega = User.Identity.GetUserName();
                var bod = db.Users.Where(x => x.UserName == usuarioBodega).SingleOrDefault().IdBodega;
                var objrespverifcierre = VerificacionCierres.verificar(fecha, Convert.ToInt32(bod));
                // The same two-date closure check as Modificar, but here a missing header makes
                // reading fecha throw, which the catch turns into respuesta "2".
                if (objrespverifcierre.SePuede != 0) objrespverifcierre = VerificacionCierres.verificar(db.sp_Cxc_Select(IdHead).FirstOrDefault().fecha, Convert.ToInt32(bod));
                string mensaje = "";
                // A closed period also answers respuesta "1"; only the non-empty mensaje tells it
                // apart from a successful application.
                if (objrespverifcierre.SePuede == 0) {
                    retorno = "1";
                    mensaje = objrespverifcierre.Motivo;
                    return Json(new { respuesta = retorno, mensaje = mensaje }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    mensaje = "";
                    // Payments are applied before the partida is generated, so the entry procedure
                    // sees the payment already applied.
                    db.sp_cxcAplicarPagos(IdHead);
                    // The partida is generated through a separate context created and disposed
                    // just for this call.
                    using (var entity = new QuickFact_Entities())
                    {
                    
                            entity.sp_cxcGenerarPartida(IdHead);
                    }
                    GetIp.bitacora(this.Controlador, "Aplicar", "Aplicacion de  a pago a clientes con id: " + IdHead, User.Identity.GetUserName());
                    retorno = "1";

                    return Json(new { respuesta = retorno, mensaje = mensaje }, JsonRequestBehavior.AllowGet);
                }
            }
            catch
            {

                // Any exception, from the closure check or either procedure, is reported as
                // respuesta "2" with an empty message, the same code used for bad credentials.
                retorno = "2";
                return Json(new { respuesta = retorno, mensaje = ""}, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Funcion que anula un pago a clientes y envia los mensajes de error o acierto dependiendo del resultado
        /// </summary>
        /// <param name="model">Parámetro de entrada el modelo de Login</param>
        /// <param name="IdHead">Parámetro de entrada el id del encabezado del pago a cliente</param>
        /// <returns>Retorna los varios mensajes dependiendo del caso</returns>

        public JsonResult Anular(LoginViewModel model, int IdHead, DateTime fecha, int? bodega)
        {
            string mensaje = "";
            string username = User.Identity.GetUserName();
            string retorno = "";
            try
            {
                // As in Aplicar, the typed credentials are checked against the forms
                // configuration, and a mismatch answers respuesta "2" with its own message.
                if (!FormsAuthentication.Authenticate(model.UserName, model.Password))
                    return Json(new { respuesta = "2", mensaje = "Usuario o contraseña incorrectos" }, JsonRequestBehavior.AllowGet);
                var usuarioBodega = User.Identity.GetUserName();
                var bod = db.Users.Where(x => x.UserName == usuarioBodega).SingleOrDefault().IdBodega;
                var objrespverifcierre = VerificacionCierres.verificar(fecha, Convert.ToInt32(bod));
                // Checks the stored payment date once the posted date is open; a missing header
                // throws and ends in the catch.
                if (objrespverifcierre.SePuede != 0) objrespverifcierre = VerificacionCierres.verificar(db.sp_Cxc_Select(IdHead).FirstOrDefault().fecha, Convert.ToInt32(bod));
               
                if (objrespverifcierre.SePuede == 0) {
                    retorno = "1";
                    mensaje = objrespverifcierre.Motivo;
                    return Json(new { respuesta = retorno, mensaje = mensaje }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    mensaje = "";
                    // The payment is annulled first, and then sp_cxcGenerarPartidaanular runs on
                    // the same context for the same header.
                    db.sp_cxcAnularPagos(IdHead);
                    db.sp_cxcGenerarPartidaanular(IdHead);
                    GetIp.bitacora(this.Controlador, "Anular", "Anulacion de pago a clientes con id: " + IdHead, User.Identity.GetUserName());
                    retorno = "1";
                    return Json(new { respuesta = retorno, mensaje = mensaje }, JsonRequestBehavior.AllowGet);
                }
            }
            catch
            {
                // mensaje is still empty here whenever the exception came before a closure reason
                // was set, so failures reach the client only as respuesta "2".
                retorno = "2";
                return Json(new { respuesta = retorno, mensaje = mensaje }, JsonRequestBehavior.AllowGet);
            }
        
        }

        protected override void Dispose(bool disposing)
        {
            // The context is released only on managed disposal, then the base controller cleans up
            // its own resources.
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
