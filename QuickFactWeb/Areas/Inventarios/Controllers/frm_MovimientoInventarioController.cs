/*
 * Backs the inventory movement screens: a month and warehouse picker, the movement entry and edit
 * forms, and many JSON endpoints that the page script calls one step at a time. A header saved
 * through GuardarINVHead returns a new id. Detail rows, lots, stock updates, payables and the
 * accounting entry are then sent against that id, and AplicarCompra, AnularCompra and
 * EliminarDetalles later act on it too. All data work goes through stored procedures and entity
 * sets on a single QuickFact_Entities context per controller instance, which is released in
 * Dispose. Most endpoints catch exceptions and return the message as JSON, so callers must test
 * for the "1" success marker rather than rely on HTTP status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuickFactWeb.Models;
using QuickFactWeb.Areas.CuentasPorPagar.Models;
using QuickFactWeb.Areas.Inventarios.Models;
using System.Data.SqlClient;
using Microsoft.AspNet.Identity;

namespace QuickFactWeb.Areas.Inventarios.Controllers
{
    /// <summary>
    /// Authorize covers every action below, and none of them opts out with AllowAnonymous.
    /// </summary>
    [Authorize]
    public class frm_MovimientoInventarioController : Controller
    {
        // GET: /Inventarios/frm_MovimientoInventario/
        QuickFact_Entities _db = new QuickFact_Entities();

        /// <summary>
        /// Renders the entry page with the screen title and the warehouse list as a SelectList
        /// keyed on id and showing descrip.
        /// </summary>
        public ActionResult Index()
        {

            // SingleOrDefault gives null when the procedure returns no row and throws when it
            // returns more than one.
            ViewBag.nombre = _db.sp_RegistroOpcionesPorControlador_Select("frm_MovimientoInventario").SingleOrDefault();
            var datos = _db.sp_Bodega_Select(0).ToList();
            ViewBag.bodega = new SelectList(datos, "id", "descrip");
            return View();
        }

        /// <summary>
        /// Expects p_mes as "month,year", for example "2,2024". Any parse failure, such as a
        /// missing comma or a non-numeric year, falls into the catch. That catch sets mensajerror
        /// and still renders the view.
        /// </summary>
        public ActionResult Inicio(string p_mes, int bodega)
        {
            try
            {
                // Builds the same group, subgroup, product-type and perishable combos as Producto.
                // Type 1 is PRODUCTO and 2 is SERVICIO, while perishable 1 is SI and 2 is NO.
                var listagrupo = _db.sp_Grupos_Select(0).ToList();
                var listasubgrupo = _db.sp_SubGrupos_Select(0).ToList();
                ViewBag.Grupo = new SelectList(listagrupo, "Id", "Descripcion");
                ViewBag.SubGrupos = new SelectList(listasubgrupo, "id", "descripcion");

                List<QuickFactWeb.Areas.Inventarios.Models.TipoProducto> listatipo = new List<QuickFactWeb.Areas.Inventarios.Models.TipoProducto>();
                List<QuickFactWeb.Areas.Inventarios.Models.Perecederos> listaperecedero = new List<Models.Perecederos>();
                listatipo.Add(new Models.TipoProducto { codigo = 1, descripcion = "PRODUCTO" });
                listatipo.Add(new Models.TipoProducto { codigo = 2, descripcion = "SERVICIO" });
                listaperecedero.Add(new Models.Perecederos { codigo = 2, descripcion = "NO" });
                listaperecedero.Add(new Models.Perecederos { codigo = 1, descripcion = "SI" });


                ViewBag.listatipo = new SelectList(listatipo, "codigo", "descripcion");
                ViewBag.listaperecedero = new SelectList(listaperecedero, "codigo", "descripcion");
                ViewBag.nombre = _db.sp_RegistroOpcionesPorControlador_Select("frm_MovimientoInventario").SingleOrDefault();
                // With no comma, meses[1] throws IndexOutOfRangeException, which ends up in the
                // catch below.
                string[] meses = p_mes.Split(',');
                ViewBag.mes = meses[0];
                ViewBag.año = meses[1];

                // Starts from today's day of the month, then clamps it to the last valid day of
                // the chosen month so that the suggested date stays inside that month.
                var Fecha = DateTime.Now.Day;
                string dia = "";
                                                              //Evaluacion si cae el dia 29, 30 y 31 en febrero
                if (meses[0] == Convert.ToString(2) && (Fecha == 29 || Fecha == 30 || Fecha == 31))
                {
                    Fecha = 28;

                    // Gregorian leap rule. Today the 31st with "2,2024" gives 29, because 2024 % 4
                    // == 0 and % 100 != 0. With "2,1900" the result stays 28, because 1900 % 100
                    // == 0 and % 400 != 0.
                    if ((Convert.ToInt32(meses[1]) % 4 == 0))
                        if ((Convert.ToInt32(meses[1]) % 100 != 0) || (Convert.ToInt32(meses[1]) % 400 == 0))
                            Fecha = 29;
                }
                // These month tests compare strings, so they match only an unpadded month such as
                // "4"; "04" skips the clamp.
                if (meses[0] == Convert.ToString(4) && Fecha == 31)
                    Fecha = 30;
                if (meses[0] == Convert.ToString(6) && Fecha == 31)
                    Fecha = 30;
                if (meses[0] == Convert.ToString(9) && Fecha == 31)
                    Fecha = 30;
                if (meses[0] == Convert.ToString(11) && Fecha == 31)
                    Fecha = 30;

                // Pads one-digit days by hand, so day 5 becomes "05".
                if (Fecha < 10)
                {
                    dia = "0";
                }
                // Builds yyyy-MM-dd for the view. For example, "2,2024" on the 31st yields
                // "2024-02-29".
                string FechaMostrar = meses[1] + "-" + meses[0].PadLeft(2, '0') + "-" + dia + Fecha;
                ViewBag.FechaSelec = FechaMostrar;
                // Always the first of the chosen month, parsed by Convert.ToDateTime under the
                // current culture; only the closure check uses it.
                DateTime FechaCorrecta = Convert.ToDateTime(meses[1] + "-" + meses[0].PadLeft(2, '0') + "-01");

                // When SePuede is 0 the view still renders, but it carries the cierresmesan text
                // and the Motivo returned by the check.
                QuickFactWeb.Models.sp_PuedeProcesarMovimiento_Result PuedeProcesar = QuickFactWeb.Models.VerificacionCierres.verificar(FechaCorrecta, bodega);
                if (PuedeProcesar.SePuede == 0)
                {
                    ViewBag.cierresmesan = "el mes no ha sido cerrado ";
                    ViewBag.Motivo = PuedeProcesar.Motivo;

                }
            }
            catch
            {
                ViewBag.mensajerror = "Debe de regresar a la Pagina Anterior y seleccionar el Mes que se ingresara la compra ";
            }

            return View();
        }

        /// <summary>
        /// Renders the new-movement form with tip_movinv rows whose tipo is 1, every warehouse and
        /// the document types, and echoes fecha back to the view.
        /// </summary>
        public ActionResult Crear(string fecha)
        {
            ViewBag.lstTipo = _db.tip_movinv.Where(x => x.tipo == 1).ToList();
            ViewBag.lstBodega = _db.bodega.ToList();
            ViewBag.lstTipDocumento = _db.sp_Tdocventa_Select(0);
            ViewBag.FechaSelec = fecha;
            return PartialView();
        }

        /// <summary>
        /// Loads header id into an Invhead_Modelo for the edit form. Nothing here catches errors,
        /// so an id with no row leaves resultado null, and the first field copy throws.
        /// </summary>
        public ActionResult Modificar(int id, string fecha)
        {
            ViewBag.lstTipo = _db.tip_movinv.Where(x => x.tipo == 1).ToList();
            // Modificar also supplies the tipo 2 movement types, which Crear does not.
            ViewBag.lstTipoEgreso = _db.tip_movinv.Where(x => x.tipo == 2).ToList();
            ViewBag.lstBodega = _db.bodega.ToList();
            ViewBag.lstTipDocumento = _db.sp_Tdocventa_Select(0).ToList();
            // A second list from the same procedure called with 10, exposed to the view as
            // notacred.
            ViewBag.notacred = _db.sp_Tdocventa_Select(10).ToList();
            ViewBag.FechaSelec = fecha;
            var modelo = new Invhead_Modelo();
            var resultado = _db.sp_InvHeadIndividual_Select(id).FirstOrDefault();
            modelo.abonos = resultado.abonos;
            modelo.actualizapmedi = resultado.actualizapmedi;
            modelo.anulado = resultado.anulado;
            modelo.aplicadoinv = resultado.aplicadoinv;
            modelo.bodega = resultado.bodega;
            modelo.codprov = resultado.codprov;
            modelo.comprob = resultado.comprob;
            modelo.comprobanteCredito = resultado.comprobanteCredito;
            modelo.concepto = resultado.concepto;
            modelo.cotrans = resultado.cotrans;
            modelo.cxpact = resultado.cxpact;
            modelo.descuento = resultado.descuento;
            modelo.docref = resultado.docref;
            modelo.exento = resultado.exento;
            modelo.fecha = resultado.fecha;
            modelo.fechaaplic = resultado.fechaaplic;
            modelo.fovial = resultado.fovial;
            modelo.gravado = resultado.gravado;
            modelo.id = resultado.id;
            modelo.idUsuario = resultado.idUsuario;
            modelo.iva = resultado.iva;
            modelo.monto = resultado.monto;
            modelo.no_afecta_iva = resultado.no_afecta_iva;
            modelo.nosujetas = resultado.nosujetas;
            modelo.percepcion = resultado.percepcion;
            modelo.plazo = resultado.plazo;
            modelo.retencion = resultado.retencion;
            modelo.saldo = resultado.saldo;
            modelo.tipmov = resultado.tipmov;
            modelo.tipodoc = resultado.tipodoc;
            modelo.tipofactura = resultado.tipofactura;
            modelo.usuario = resultado.usuario;
            // The null-conditional leaves NombreProveedor null when no supplier has that code.
            modelo.NombreProveedor = _db.proveedores.FirstOrDefault(x => x.Codigo == modelo.codprov)?.nombre;
            ViewBag.HabilitarModificacion = "0";
          
              // Value throws when the procedure returns no row or a null count. A positive count
              // sets HabilitarModificacion to "1".
              var verificarsicompraestaaplicada = _db.sp_VerificarSiCompraEstaAplicada(id).FirstOrDefault().Value;
              if (verificarsicompraestaaplicada > 0)
                  ViewBag.HabilitarModificacion = "1";
             
            return PartialView(modelo);
        }

        /// <summary>
        /// id 0 means a new movement: an empty detail list, EsModificacion "0" and TotalFlete "0".
        /// Otherwise EsModificacion becomes "1", or "2" when the movement is already applied, and
        /// the saved detail rows are loaded.
        /// </summary>
        public ActionResult AgregarDetalle(string fecha, int id)
        {
            List<Models.Invdet_Modelo> modelo = new List<Models.Invdet_Modelo>();
           
                ViewBag.EsModificacion = "0";
                ViewBag.TotalFlete = "0";
                if (id != 0)
                {
                    var verificarsicompraestaaplicada = _db.sp_VerificarSiCompraEstaAplicada(id).FirstOrDefault().Value;
                    ViewBag.EsModificacion = "1";
                    if (verificarsicompraestaaplicada > 0)
                        ViewBag.EsModificacion = "2";
                    decimal TotalFlete = 0;
                    // The stored total already includes freight, because GuardarINVDet adds flete
                    // before inserting.
                    var resultado = _db.sp_InvDet_Select(id);
                    foreach (var item in resultado)
                    {
                        var detmodelo = new Invdet_Modelo();
                        detmodelo.codinv = item.codinv;
                        detmodelo.codlote = item.codlote;
                        detmodelo.descrip = item.descrip;
                        detmodelo.descuento = item.descuento;
                        detmodelo.exento = item.exento;
                        detmodelo.flete = item.flete;
                        detmodelo.gravadas = item.gravadas;
                        detmodelo.id = item.id;
                        detmodelo.idhead = item.idhead;
                        detmodelo.idlote = item.idlote;
                        detmodelo.nosujetas = item.nosujetas;
                        detmodelo.pmedi = item.pmedi;
                        detmodelo.total = item.total;
                        detmodelo.unidades = item.unidades;
                        // Sums freight over every row; rows with flete 5 and 7.5 give TotalFlete
                        // 12.5.
                        TotalFlete = detmodelo.flete + TotalFlete;

                        modelo.Add(detmodelo);
                    }
                    ViewBag.TotalFlete = TotalFlete;
                }
            ViewBag.FechaSelec = fecha;
            return PartialView(modelo);
        }

        /// <summary>
        /// Returns every tip_movinv row of the requested tipo, the same filter Crear and Modificar
        /// apply with 1 and 2.
        /// </summary>
        public JsonResult gettipo(int pTipo)
        {
            var tipos = _db.tip_movinv.Where(x => x.tipo == pTipo).ToList();
            return Json(tipos, JsonRequestBehavior.AllowGet);

        }

        /// <summary>
        /// Renders the partial view with an empty detail list.
        /// </summary>
        public ActionResult Listadetalle()
        {
            List<Invdet_Modelo> modelo = new List<Invdet_Modelo>();
            return PartialView(modelo);
        }

        /// <summary>
        /// Returns valor "Existe" when the procedure finds any row for this comprobante, supplier
        /// and date, and an empty string otherwise. Database errors are not caught here.
        /// </summary>
        public ActionResult VerificacionIngresoCompra(string comprobante, string proveedor, DateTime fecha)
        {
            List<sp_VerificacionIngresoComra_Result> metodo = new List<sp_VerificacionIngresoComra_Result>();
            metodo = _db.sp_VerificacionIngresoComra(comprobante, proveedor, fecha).ToList();
            string resultado = "";
            if (metodo.Count > 0)
            {
                resultado = "Existe";
            }

            return Json(new { valor = resultado }, JsonRequestBehavior.AllowGet);

        }

        /// <summary>
        /// Renders the freight partial view with an empty detail list.
        /// </summary>
        public ActionResult ListaFlete()
        {
            List<Invdet_Modelo> modelo = new List<Invdet_Modelo>();
            return PartialView(modelo);
        }

        /// <summary>
        /// Returns iva and monto from sp_CalculosQuickfact for pValor, plus rete. On any exception
        /// it returns only a valor field holding the message, so the caller must check which shape
        /// came back.
        /// </summary>
        public ActionResult Calculos(decimal? pValor, int? proveedor)
        {
            decimal resultado1 = 0;
            decimal resultado2 = 0;
            decimal resultado3 = 0;
            try
            {
                if (proveedor == null)
                {
                    var resultado = _db.sp_CalculosQuickfact(pValor, "IVACALCULADO").FirstOrDefault();
                    // Value on a null procedure result throws, and the catch below turns that into
                    // the valor message.
                    resultado1 = Convert.ToDecimal(resultado.Value);
                    var resultados = _db.sp_CalculosQuickfact(pValor, "VALORMASIVA").FirstOrDefault();
                    resultado2 = Convert.ToDecimal(resultados.Value);
                    resultado3 = 0;
                }
                else
                {
                    var resultado = _db.sp_CalculosQuickfact(pValor, "IVACALCULADO").FirstOrDefault();
                    resultado1 = Convert.ToDecimal(resultado.Value);
                    var resultados = _db.sp_CalculosQuickfact(pValor, "VALORMASIVA").FirstOrDefault();
                    resultado2 = Convert.ToDecimal(resultados.Value);
                    // Retention is requested only when proveedor equals 3; any other supplier
                    // value, like a null one, leaves rete at 0.
                    if (proveedor == 3 && proveedor == 3)
                    {
                        resultado3 = Convert.ToDecimal(_db.sp_CalculosQuickfact(pValor, "RETENCION").FirstOrDefault().Value);
                    }
                    else
                    {
                        resultado3 = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                return Json(new { valor = ex.Message }, JsonRequestBehavior.AllowGet);
            }
            return Json(new
            {
                iva = resultado1,
                monto = resultado2,
                rete = resultado3
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Saves a movement header after checking month closure for Fecha and bodega. The id field
        /// tells the outcome: "1" with the new header id in valor; the closure Motivo in both
        /// fields when blocked; or the exception message with an empty valor.
        /// </summary>
        public ActionResult GuardarINVHead(string TipMov, string nComprobante, int TipoDocu, DateTime Fecha, string CodProv, string Concepto, decimal descuento, decimal gravado, decimal nosujetas, decimal exento, decimal iva, decimal retencion, decimal percepcion, decimal monto, decimal saldo, decimal abonos, int plazo, int anulado, int aplicadoinv, DateTime fechaaplica, int bodega, int actualizapmedia, string docref, int cxpact, int comprobantecredito, int tipofactura, decimal fovial, decimal cotrans, int noafectaiva)
        {
            try
            {
                QuickFactWeb.Models.sp_PuedeProcesarMovimiento_Result PuedeProcesar = QuickFactWeb.Models.VerificacionCierres.verificar(Fecha, bodega);
                if (PuedeProcesar.SePuede == 0)
                {
                    ViewBag.cierresmesan = "el mes no ha sido cerrado ";
                    var mensaje = PuedeProcesar.Motivo;
                    return Json(new
                    {
                        id = mensaje,
                        valor = mensaje
                    }, JsonRequestBehavior.AllowGet);
                }
                // For TipMov "2" the header is always stored with plazo 0, whatever the client
                // sent.
                if (TipMov == "2")
                {
                    plazo = 0;
                }
                string idUsuario = User.Identity.GetUserId();
                string usuario = User.Identity.Name;
                // The first procedure argument is always null. User name and user id come from the
                // signed-in identity, not from the request, and the first row's Value is taken as
                // the new header id.
                int id = _db.sp_InvHead_Insert(null, TipMov, nComprobante, TipoDocu, Fecha, CodProv, Concepto, descuento, gravado, nosujetas, exento, iva, retencion, percepcion, monto, saldo, abonos, plazo, anulado, aplicadoinv, fechaaplica, bodega, actualizapmedia, usuario, docref, cxpact, comprobantecredito, tipofactura, fovial, cotrans, noafectaiva, idUsuario).FirstOrDefault().Value;
                // The audit entry runs after the insert, so an exception here reaches the catch
                // even though the header row already exists.
                QuickFactWeb.Models.GetIp.bitacora("frm_MovimientoInventario", "Insertar", "Nuevo Pedido: " + id, User.Identity.GetUserName());
                return Json(new
                {
                    id = "1",
                    valor = id
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    id = ex.Message,
                    valor = ""
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Stores one detail row whose total includes freight: total 100 with flete 12.5 is saved
        /// as 112.5, and flete is also stored on its own.
        /// </summary>
        public ActionResult GuardarINVDet(int idhead, int idlote, string codlote, string codinv, string descrip, decimal unidades, decimal gravadas, decimal nosujetas, decimal exento, decimal descuento, decimal total, decimal pmedi, decimal flete)
        {
            try
            {
                decimal sumartotal = 0;
                sumartotal = total + flete;
                _db.sp_InvDet_Insert(idhead, idlote, codlote, codinv, descrip, unidades, gravadas, nosujetas, exento, descuento, sumartotal, pmedi, flete);

                return Json(new { valor = "1" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { valor = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns "1" when a credit note matches both comprobante and supplier code, a not-found
        /// sentence otherwise, or the exception message.
        /// </summary>
        public ActionResult VerificacionNotadecredito(string pComprobanteNota, string pcodProveedor)
        {
            string resultado = "El Comprobante de la Nota de Credito no Existe";
            try
            {

                List<sp_VerificacionNotadeCredito_Result> Verificacion = new List<sp_VerificacionNotadeCredito_Result>();
                // The procedure returns every note, and the Where then filters them in memory with
                // exact, case-sensitive string equality.
                Verificacion = _db.sp_VerificacionNotadeCredito().Where(x => x.comprobant == pComprobanteNota && x.codigo == pcodProveedor).ToList();
                if (Verificacion.Count > 0)
                {
                    resultado = "1";
                }

                return Json(new { valor = resultado }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                return Json(new { valor = e.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Posts a stock movement for one product and warehouse, with the value raised by freight:
        /// valores 100 and flete 10 send 110.
        /// </summary>
        public ActionResult InventarioActualizar(string codinv, int bodega, DateTime fecha, DateTime fechacontable, int tipo, string tipotransac, string numcompr, decimal unidades, decimal valores, string concepto, string nombre, decimal flete)
        {
            try
            {
                decimal valoresmasflete = 0;
                valoresmasflete = valores + flete;
                string idUsuario = User.Identity.GetUserId();
                string usuario = User.Identity.Name;
                int afectapmedi = 0;
                try
                {
                    // Reads afectapmedi from the movement type; an unknown tipo throws
                    // NullReferenceException, which is swallowed and leaves 0.
                    afectapmedi = _db.tip_movinv.Where(x => x.id == tipo).FirstOrDefault().afectapmedi;
                }
                catch { }
                _db.sp_InventarioActualizar(codinv, bodega, fecha, fechacontable, tipo, tipotransac, numcompr, afectapmedi, unidades, valoresmasflete, concepto, usuario, nombre, "");


                // Json without JsonRequestBehavior.AllowGet makes MVC refuse to write this
                // response to a GET request.
                return Json(new
                {
                    valor = "1"
                });
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    valor = ex.Message
                });
            }
        }

        /// <summary>
        /// Inserts one lot row and returns "1", or the exception message; like the call above it
        /// answers only non-GET requests.
        /// </summary>
        public ActionResult GuardarINVLote(DateTime fechacompr, string codlote, DateTime fechavence, decimal existencia, int ordenventa, int activo, DateTime fechault, string codinv, int idbodega)
        {
            try
            {
                _db.sp_InvLote_Insert(fechacompr, codlote, fechavence, existencia, ordenventa, activo, fechault, codinv, idbodega);

                return Json(new { valor = "1" });
            }
            catch (Exception ex)
            {
                return Json(new { valor = ex.Message });
            }
        }

        /// <summary>
        /// Creates an accounts-payable header only for credit purchases. plazo 0 returns an empty
        /// valor and writes nothing.
        /// </summary>
        public ActionResult ActualizarCXP(string fecha, string comprobant, string codigo, string nombre, decimal gravado, decimal iva, decimal monto, int plazo, int bodega, int idfact, decimal flete)
        {
            try
            {
                DateTime fecha2 = DateTime.Now;
                // The date string is parsed by Convert.ToDateTime under the server's current
                // culture.
                fecha2 = Convert.ToDateTime(fecha);
                string usuario = User.Identity.Name;
                if (plazo > 0)
                {
                    // The payable amount includes freight: monto 200, flete 10 and plazo 30 give
                    // 210.
                    decimal sumarmontoflete = monto + flete;
                    _db.sp_Cxp_head_Insert(fecha2, comprobant, codigo, nombre, gravado, iva, sumarmontoflete, plazo, usuario, bodega, idfact);
                    return Json(new { valor = "1" });
                }
                else
                {
                    return Json(new { valor = "" });
                }
            }
            catch (Exception ex)
            {
                return Json(new { valor = ex.Message });
            }
        }

        /// <summary>
        /// Runs the accounting-entry procedure for the header, then writes an audit entry. Returns
        /// "1", or the exception message.
        /// </summary>
        public ActionResult PartidaCompra(int idhead)
        {
            try
            {
                _db.sp_PartidaCompras(idhead);
                QuickFactWeb.Models.GetIp.bitacora("frm_MovimientoInventario", "Partida", "Generacion de partida: " + idhead, User.Identity.GetUserName());

                return Json(new { valor = "1" });
            }
            catch (Exception ex)
            {
                return Json(new { valor = ex.Message });
            }
        }

        /// <summary>
        /// Maps the applied count to valor "1" when it is above 0 and "2" otherwise. Errors come
        /// back prefixed with "Error: " and followed by the inner exception's message when there is
        /// one.
        /// </summary>
        public ActionResult VerificarSiEstaAplicado(int idhead)
        {

            try
            {
                int aplicado = _db.sp_VerificarSiCompraEstaAplicada(idhead).FirstOrDefault().Value;
                string aplicado2 = "2";
                if (aplicado > 0)
                {
                    aplicado2 = "1";
                }
                return Json(new
                {
                    valor = aplicado2
                }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                return Json(new { valor = "Error: " + ex.Message + " " + (ex.InnerException != null ? ex.InnerException.Message : "") }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Needs a POST with an anti-forgery token. The server's current time is passed as the
        /// application date.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult AplicarCompra(int idhead)
        {
            try
            {
                _db.sp_AplicarCompra(idhead, DateTime.Now);
                QuickFactWeb.Models.GetIp.bitacora("frm_MovimientoInventario", "Aplicacion", "Pedido aplicado: " + idhead, User.Identity.GetUserName());
                return Json(new { valor = "1" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { valor = ex.Message + " " + (ex.InnerException != null ? ex.InnerException.Message : "") }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns the "Calculo de Flete" configuration value in valor, which is null when no row
        /// exists. Errors go to mensaje, leaving valor empty.
        /// </summary>
        public ActionResult TipoProrateo()
        {
            try
            {
                string res = _db.sp_Configuracion_Select("Calculo de Flete").FirstOrDefault();
                return Json(new
                {
                    valor = res,
                    mensaje = ""
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    valor = "",
                    mensaje = ex.Message + " " + (ex.InnerException != null ? ex.InnerException.Message : "")
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Inserts the credit-note payable dated now. The error text appends the inner exception's
        /// own inner exception object, meaning its ToString output, or nothing when either level is
        /// absent.
        /// </summary>
        public ActionResult VerificacionNotadecreditoyActualizarSaldo(string comprobant, string codigo, decimal gravado, decimal iva, decimal monto, int idfact)
        {
            try
            {
                DateTime fecha = DateTime.Now;
                _db.sp_Cxp_headNotaCredito_Insert(fecha, comprobant, codigo, gravado, iva, monto, idfact);


                return Json(new { valor = "1" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { valor = ex.Message + " | " + (ex.InnerException != null ? ex.InnerException.InnerException : null) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Looks up the supplier by exact code. If none matches, the NullReferenceException is
        /// caught and the reply holds only an empty mensaje, with no nombre or plazo.
        /// </summary>
        public ActionResult ObtenerNombreProveedor(string CodProveedor)
        {
            try
            {

                var proveedor = _db.proveedores.FirstOrDefault(x => x.Codigo == CodProveedor);

                return Json(new
                {
                    nombre = proveedor.nombre,
                    plazo = proveedor.PLAZO
                }, JsonRequestBehavior.AllowGet);
            }
            catch
            {
                return Json(new
                {
                    mensaje = ""
                }, JsonRequestBehavior.AllowGet);
            }

        }

        /// <summary>
        /// Queries the same product row four times, once per field. An unknown code throws on the
        /// first query, and the reply is just an empty descrip.
        /// </summary>
        public ActionResult ObtenerNombreProducto(string CodProducto)
        {
            try
            {

                var nombreproducto = _db.maeinv.FirstOrDefault(x => x.codinv == CodProducto).descrip;
                var preciomedio = _db.maeinv.FirstOrDefault(x => x.codinv == CodProducto).pmedi;
                var Presentacion = _db.maeinv.FirstOrDefault(x => x.codinv == CodProducto).present;
                var es_perecedero = _db.maeinv.FirstOrDefault(x => x.codinv == CodProducto).esperecedero;
                return Json(new
                {
                    descrip = nombreproducto,
                    pmedi = preciomedio,
                    presentacion = Presentacion,
                    es_perecedero = es_perecedero
                }, JsonRequestBehavior.AllowGet);
            }
            catch
            {
                return Json(new
                {
                    descrip = ""
                }, JsonRequestBehavior.AllowGet);
            }

        }

        /// <summary>
        /// Any procedure failure renders the empty list, which looks the same as a search with no
        /// matches.
        /// </summary>
        public ActionResult BuscarCompra(int TipoCompra, DateTime Desde, DateTime Hasta, string proveedor, string concepto, string comprobante)
        {
            List<sp_InvHead_Select_Result> modelo = new List<sp_InvHead_Select_Result>();
            try
            {
                modelo = _db.sp_InvHead_Select(TipoCompra, Desde, Hasta, proveedor, concepto, comprobante).ToList();

                return PartialView(modelo);
            }
            catch
            {

                return PartialView(modelo);
            }
        }

        /// <summary>
        /// Needs a POST with an anti-forgery token. One procedure call removes both the detail and
        /// lot rows of the header, after which an audit entry is written.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult EliminarDetalles(int idhead)
        {
            try
            {
                _db.sp_InvDetInvLote_Delete(idhead);
                QuickFactWeb.Models.GetIp.bitacora("frm_MovimientoInventario", "Eliminar", "Detalles de Pedido eliminardos: " + idhead, User.Identity.GetUserName());

                return Json(new { valor = "1" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { valor = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Overwrites an existing header with the same fields as GuardarINVHead. Unlike that
        /// action, it runs no month-closure check and keeps plazo as sent.
        /// </summary>
        public ActionResult ModificarINVHead(int idhead, string TipMov, string nComprobante, int TipoDocu, DateTime Fecha, string CodProv, string Concepto, decimal descuento, decimal gravado, decimal nosujetas, decimal exento, decimal iva, decimal retencion, decimal percepcion, decimal monto, decimal saldo, decimal abonos, int plazo, int anulado, int aplicadoinv, DateTime fechaaplica, int bodega, int actualizapmedia, string docref, int cxpact, int comprobantecredito, int tipofactura, decimal fovial, decimal cotrans, int noafectaiva)
        {
            string idUsuario = User.Identity.GetUserId();
            string usuario = User.Identity.Name;
            try
            {

                _db.sp_InvHead_Update(idhead, null, TipMov, nComprobante, TipoDocu, Fecha, CodProv, Concepto, descuento, gravado, nosujetas, exento, iva, retencion, percepcion, monto, saldo, abonos, plazo, anulado, aplicadoinv, fechaaplica, bodega, actualizapmedia, usuario, docref, cxpact, comprobantecredito, tipofactura, fovial, cotrans, noafectaiva, idUsuario);
                QuickFactWeb.Models.GetIp.bitacora("frm_MovimientoInventario", "Modificacion", "Pedido modificado: " + idhead, User.Identity.GetUserName());
                // The success reply lacks AllowGet, but the error reply has it, so a GET request
                // can receive only the error shape.
                return Json(new { valor = "1" });

            }
            catch (Exception ex)
            {
                return Json(new
                {
                    valor = ex.Message
                }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Needs a POST with an anti-forgery token. The error text joins the outer and inner
        /// messages with no separator.
        /// </summary>
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult AnularCompra(int TipoCompra, int idhead)
        {
            try
            {
                _db.sp_Inventario_Anulacion(TipoCompra, idhead, "");
                return Json(new { valor = "1" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { valor = ex.Message + (ex.InnerException != null ? ex.InnerException.Message : "") }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Serializes the detail procedure rows for the header straight to JSON.
        /// </summary>
        public JsonResult obtenerdetalle(int id)
        {
            var detalle = _db.sp_InvDet_Select(id);
            return Json(detalle, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Answers whether cantidad can leave the warehouse. Unknown products give "". For type 1
        /// (PRODUCTO) the warehouse balance SALDOU decides: SALDOU 5 with cantidad 8 gives "no",
        /// and a missing BODEGA_INV row leaves "". Any other type gives "si" with no stock check.
        /// </summary>
        public JsonResult buscarcantidadproducto(string cod, decimal cantidad, int bodega)
        {
            var Continuar = "";
            var pro = new sp_Maeinv_Select_Result();
            pro = _db.sp_Maeinv_Select(cod).FirstOrDefault();

            if (pro?.t_prod == 1)
            {
                var bodeinv = _db.BODEGA_INV.Where(x => x.BODEGA == bodega && x.CODINV == cod).FirstOrDefault();
                if (bodeinv != null)
                {
                    if (bodeinv.SALDOU < cantidad)
                    {
                        Continuar = "no";
                    }
                    else
                    {
                        Continuar = "si";
                    }
                }
            }
            else if (pro != null)
            {
                Continuar = "si";
            }
            return Json(new
            {
                continuar = Continuar
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Inserts a supplier from the posted model and returns its name, code and contrib value,
        /// or an empty JSON string on any failure.
        /// </summary>
        public JsonResult CrearProveedor(Proveedores_Modelo modelo)
        {
            try
            {
                string Usuario1 = User.Identity.GetUserName();
                QuickFactWeb.Models.proveedores _Proveedores = new QuickFactWeb.Models.proveedores();

                try
                {
                    var idobtenido = "";
                    // A null Codigo throws here, and the catch below replaces the lookup result
                    // with a blank supplier.
                    idobtenido = modelo.Codigo.Trim();
                    _Proveedores = _db.proveedores.Where(x => x.Codigo.Trim().ToLower() == idobtenido.Trim().ToLower()).FirstOrDefault();
                    if (_Proveedores == null)
                    {
                        _Proveedores = new QuickFactWeb.Models.proveedores();
                        _Proveedores.Codigo = "";
                    }
                }
                catch
                {
                    _Proveedores = new QuickFactWeb.Models.proveedores();
                    _Proveedores.Codigo = "";

                }


                // A TIPO_CLI of 0 is stored as 1.
                if (modelo.TIPO_CLI == 0)
                {
                    modelo.TIPO_CLI = 1;
                }

                _db.sp_Proveedores_Insert(modelo.Codigo, modelo.Codempresa, modelo.nombre, modelo.nombre2, modelo.contacto, modelo.puesto, modelo.telef1, modelo.telef2, modelo.EMAIL, modelo.WEB, modelo.direccion, modelo.ZONA, modelo.nacionalidad, modelo.DEPTO, modelo.municip, modelo.TIPO_CLI, modelo.contrib_campo, modelo.EXENTO_campo, modelo.DECLAIVA_campo, modelo.NRC, modelo.giro, modelo.NIT, modelo.clasifi, modelo.LOC_EXT_campo, modelo.LIMCRED, modelo.DIACOBRO, modelo.DIAQUEDAN, modelo.PLAZO, modelo.tipopago, modelo.CTAABO, modelo.CTACAR, modelo.ULTABO, modelo.CUENTA, modelo.Vcomision, modelo.dui, modelo.IdPaises, Usuario1);
                // Rereads by exact code; if that finds nothing, the NullReferenceException goes to
                // the outer catch.
                QuickFactWeb.Models.proveedores ObtenerProveedor = _db.proveedores.FirstOrDefault(x => x.Codigo == modelo.Codigo);

                return Json(new { nombre = ObtenerProveedor.nombre, idpro = ObtenerProveedor.Codigo, sem_campo = ObtenerProveedor.contrib }, JsonRequestBehavior.AllowGet);
            }
            catch { return Json("", JsonRequestBehavior.AllowGet); }
        }

        #region - codigo existente -

        /// <summary>
        /// Returns 1 when no supplier has this exact code, or when the stored code is empty, and 0
        /// when the code is taken, so 1 means the code is free.
        /// </summary>
        public JsonResult codigo_existente(string codigo)
        {
            int resp = 1;
            var codi = _db.proveedores.Where(x => x.Codigo == codigo).FirstOrDefault();

            try
            {
                if (codi != null)
                {
                    resp = 0;
                    if (codi.Codigo == "")
                    {
                        resp = 1;
                    }
                }
            }
            catch
            {

            }


            return Json(resp, JsonRequestBehavior.AllowGet);


        }



        #endregion

        /// <summary>
        /// Inserts a product with its extra-data row, then rereads it and returns codinv, descrip
        /// and pmedi. Any failure returns the three fields empty.
        /// </summary>
        public JsonResult Producto(Maeinv_Modelo _modelo)
        {
            #region Validaciones
            // Null text fields are replaced with placeholder text or a single space, so the insert
            // procedures never receive null for them.
            if (_modelo.foto_adicionales == null) { _modelo.foto_adicionales = "pendiente foto"; }
            if (_modelo.foto == null) { _modelo.foto = "pendiente foto"; }
            if (_modelo.descrip == null) { _modelo.descrip = "es un producto"; }
            if (_modelo.Comentario == null) { _modelo.Comentario = "es un producto"; }
            if (_modelo.cta_venta == null) { _modelo.cta_venta = " "; }
            if (_modelo.cta_costo == null) { _modelo.cta_costo = " "; }
            if (_modelo.cta_inven == null) { _modelo.cta_inven = " "; }
            if (_modelo.ctavtaexe == null) { _modelo.ctavtaexe = " "; }
            if (_modelo.CodigoInt == null) { _modelo.CodigoInt = " "; }
            if (_modelo.cta_vtaconsumidor == null) { _modelo.cta_vtaconsumidor = " "; }
            if (_modelo.conc_group == null) { _modelo.conc_group = " "; }
            if (_modelo.concepto_agrupacion == null) { _modelo.concepto_agrupacion = " "; }
            if (_modelo.proveedor == null) { _modelo.proveedor = null; }
            #endregion
            #region GridSelect
            var listagrupo = _db.sp_Grupos_Select(0).ToList();
            var listasubgrupo = _db.sp_SubGrupos_Select(0).ToList();
            ViewBag.Grupo = new SelectList(listagrupo, "Id", "Descripcion");
            ViewBag.SubGrupos = new SelectList(listasubgrupo, "id", "descripcion");
            #endregion
            #region CombosSelec
            List<QuickFactWeb.Areas.Inventarios.Models.TipoProducto> listatipo = new List<QuickFactWeb.Areas.Inventarios.Models.TipoProducto>();
            List<QuickFactWeb.Areas.Inventarios.Models.Perecederos> listaperecedero = new List<Models.Perecederos>();
            listatipo.Add(new Models.TipoProducto { codigo = 1, descripcion = "PRODUCTO" });
            listatipo.Add(new Models.TipoProducto { codigo = 2, descripcion = "SERVICIO" });
            listaperecedero.Add(new Models.Perecederos { codigo = 2, descripcion = "NO" });
            listaperecedero.Add(new Models.Perecederos { codigo = 1, descripcion = "SI" });
            ViewBag.listatipo = new SelectList(listatipo, "codigo", "descripcion");
            ViewBag.listaperecedero = new SelectList(listaperecedero, "codigo", "descripcion");
            #endregion

            try
            {
                _db.sp_Maeinv_Insert(_modelo.codinv, _modelo.descrip, _modelo.present, _modelo.t_prod, _modelo.pmedi,
                _modelo.prec1, _modelo.prec2, _modelo.prec3, _modelo.prec4, _modelo.minimo, _modelo.maximo, _modelo.exento,
                _modelo.linea, _modelo.grupo, _modelo.marca, _modelo.modelo, _modelo.cta_venta, _modelo.cta_costo, _modelo.cta_inven,
                _modelo.ctavtaexe, _modelo.utilidad_p, _modelo.detalle, _modelo.foto, _modelo.bono_v, _modelo.esperecedero, _modelo.reorden, _modelo.garantia, _modelo.saldou, _modelo.saldov,
                _modelo.proveedor, _modelo.tipo_prod, _modelo.fovial_cotrans, _modelo.CodigoInt, _modelo.es_bebida, _modelo.conc_group, _modelo.concepto_agrupacion,
                _modelo.cta_vtaconsumidor, _modelo.utilidad_p2, _modelo.utilidad_p3, _modelo.utilidad_p4, _modelo.Vendedor, _modelo.Activo);

                // Reuses foto and Comentario, both already defaulted above, for the extra-data
                // row.
                _db.sp_Maeinv_adicionales_Insert(_modelo.codinv, _modelo.foto, _modelo.Comentario);

                var value = _db.sp_Maeinv_Select(_modelo.codinv).SingleOrDefault();
                return Json(new { codigo = value.codinv, details = value.descrip, media = value.pmedi });
            }
            catch { return Json(new { codigo = "", details = "", media = "" }); }

        }

        #region- comporbación es existente producto al guardar -
        /// <summary>
        /// Same convention as codigo_existente: 0 when the product code exists, 1 when it is free.
        /// </summary>
        public JsonResult comporbarcodigoexistenteprod(string codigo)
        {

            int resp = 1;
            var codi = _db.sp_Maeinv_Select(codigo).FirstOrDefault();

            if (codi != null) { resp = 0; }


            return Json(resp, JsonRequestBehavior.AllowGet);
        }

        #endregion

        /// <summary>
        /// Returns 1 only when the "Servicios" configuration value is "0" and the product's t_prod
        /// is 2 (SERVICIO), and 0 otherwise. A missing configuration row or unknown product throws
        /// here, because nothing catches it.
        /// </summary>
        public ActionResult validarservios(string pCodInv)
        {
            int resp = 0;

            var valor = _db.Configuracion.Where(x => x.Nombre == "Servicios").SingleOrDefault().Valor;
            if (valor == "0")
            {
                var servicio = _db.sp_Maeinv_Select(pCodInv).FirstOrDefault();
                if (servicio.t_prod == 2)
                {
                    resp = 1;
                }
            }
            else {
                resp = 0;
            }
                return Json(new { valor = resp }, JsonRequestBehavior.AllowGet);
         
         }

        /// <summary>
        /// Releases the shared context when MVC disposes the controller, before the base cleanup
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) _db.Dispose();
            base.Dispose(disposing);
        }

    }
}
