/*
 * Serves the screens for registering, listing, editing and voiding quedans, each a header row with
 * detail rows tied to a supplier's payable accounts, through stored procedures on one shared
 * entity context. Index loads the page and its warehouse list. The browser then calls the JSON
 * actions to fetch the next correlativo, supplier data and due dates. Guardar writes a header
 * first and uses the value it returns as the parent key of each selected detail. Modificar deletes
 * every detail of a quedan, updates the header and reinserts the selected lines. Each write action
 * ends by logging the user, the IP, the controller name and the action.
 */
using Microsoft.AspNet.Identity;
using QuickFactWeb.Areas.CuentasPorPagar.Models;
using QuickFactWeb.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace QuickFactWeb.Areas.CuentasPorPagar.Controllers
{
    public class frm_QuedansController : Controller
    {
        /// <summary>
        /// Captured once when the controller instance is built, and sent with every log entry this
        /// controller writes.
        /// </summary>
        public String nombreip = GetIp.ip().ToString();
        /// <summary>
        /// Key used both to look up this screen's option record and as the controller name in log
        /// entries, so it has to match what those procedures expect.
        /// </summary>
        public string Controlador = "frm_Quedans";

        /// <summary>
        /// One context serves every action on this instance and is released in Dispose.
        /// </summary>
        QuickFact_Entities db = new QuickFact_Entities();
        
        public ActionResult Index()
        {
            // Only the first option record for this controller is passed to the view; if none
            // exists the value is null.
            ViewBag.nombre = db.sp_RegistroOpcionesPorControlador_Select(Controlador).FirstOrDefault();
            String nombreusuario = User.Identity.GetUserName();
            ViewBag.nombreusuario = nombreusuario;

            var bodegas = db.sp_Bodega_Select(0).ToList();
            // The warehouse list for the drop-down uses id as the value and descrip as the text,
            // with nothing preselected.
            ViewBag.bodegas = new SelectList(bodegas, "id", "descrip");

            return View();
        }

        /*Funcion para Obtener el correlativo*/
        public JsonResult obtenercorrel()
        {
            try
            {
                // If no "Quedan" correlativo row exists, FirstOrDefault gives null, reading
                // Correlativo throws, and the catch below answers instead.
                int? correl = db.sp_Correlativos_SelectPorTipoCorrel("Quedan").FirstOrDefault().Correlativo;
                return Json(new { correlativo = correl }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                // Here the client gets the text "no existe" in the same correlativo field where it
                // would otherwise get a number.
                return Json(new { correlativo = "no existe" }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult ListaCuentasPorPagar(string CodProveedor)
        {
            // Returns the supplier's payable accounts as a partial view, so the user can pick
            // which ones go into the quedan.
            List<sp_CuentasPorPagar_Select_Result> Lista = db.sp_CuentasPorPagar_Select(CodProveedor).ToList();
            return PartialView(Lista);
        }        

        public ActionResult Lista()
        {
            // Lists quedan headers by passing 0, where Editar passes a specific id to the same
            // procedure.
            List<sp_Quedanhead_Select_Result> Lista = db.sp_Quedanhead_Select(0).ToList();
            return PartialView(Lista);
        }

        /// <summary>
        /// objeto carries the header fields and detalle carries one entry per offered account, and
        /// only entries with seleccionar true are saved.
        /// </summary>
        public ActionResult Guardar(QuedansModelo objeto, QuedansModelo[] detalle)
        {
            String nombreusuario = User.Identity.GetUserName();

            int resultado = 0;
            foreach (var item in detalle ?? new QuedansModelo[0])
            {
                bool sel = item.seleccionar;
            }

            /*Registrando QuedansModelo*/
            objeto.anulado = 0;
            objeto.aplicado = 0;
            quedandet Det;
            // The header must be inserted before any detail, because the procedure's first
            // returned value becomes correlQuedan, the idhead of every detail row and the value
            // returned to the client.
            int correlQuedan = System.Convert.ToInt32(db.sp_Quedanhead_Insert(objeto.fecha_head,
                                                                       objeto.fechavence,
                                                                       objeto.plazo,
                                                                       objeto.proveedor,
                                                                       objeto.valor,
                                                                       objeto.anulado,
                                                                       objeto.aplicado,
                                                                       objeto.comprob_head,
                                                                       objeto.idbodega
                                                                       ).FirstOrDefault());
            // A null detalle is treated as empty, so a header can be saved with no detail rows.
            foreach (var item in detalle ?? new QuedansModelo[0])
            {
                if (item.seleccionar == true)
                {
                    // The quedandet object only gathers the arguments for the insert procedure and
                    // is never added to the context.
                    Det = new quedandet();
                    Det.comprob = item.comprob_det;
                    Det.descuento = 0;
                    Det.gravado = 0;
                    // Each detail is stored with nosujeta set to 1 and every other tax and
                    // discount field set to 0, so monto is the only amount taken from the client.
                    Det.nosujeta = 1;
                    Det.exenta = 0;
                    Det.iva = 0;
                    Det.retencion = 0;
                    Det.percepcion = 0;
                    Det.monto = item.monto;
                    Det.idhead = correlQuedan;
                    Det.fecha = item.fecha_det;
                    // The supplier code comes from the header, not from the detail item, so every
                    // line belongs to the header's supplier.
                    Det.codprov = objeto.proveedor;
                    Det.idcuenta = item.idcuenta;
                    db.sp_Quedandet_Insert(Det.comprob,
                                           Det.descuento,
                                           Det.gravado,
                                           Convert.ToInt32(Det.nosujeta),
                                           Det.exenta,
                                           Det.iva,
                                           Det.retencion,
                                           Det.percepcion,
                                           Det.monto,
                                           Det.idhead,
                                           Det.fecha,
                                           Det.codprov,
                                           Det.idcuenta);
                }
            }

            /*Registrar Bitacora*/
            db.sp_Bitacora_Insert(nombreusuario, nombreip, Controlador, "Guardar", "Guardar Nuevo proveedor " + correlQuedan);

            resultado = System.Convert.ToInt32(correlQuedan);
            // The client gets the header value returned by the insert as the JSON body.
            return Json(resultado, JsonRequestBehavior.AllowGet);
        }

        public JsonResult ObtenerDatosProveedor(String cod)
        {
            try
            {
                // Calls the supplier procedure with 2 and the code; if no supplier matches, Prov
                // is null and the catch returns empty fields.
                sp_Proveedores_Select_Result Prov = db.sp_Proveedores_Select(2, cod, "").FirstOrDefault();
                String nombre = Prov.nombre;
                // This Json call has no AllowGet, so under ASP.NET MVC it only answers non-GET
                // requests.
                return Json(new { nombre });
            }
            catch (Exception e)
            {
                return Json(new { nit = "", nrc = "", nombre = "" });
            }
        }

        public JsonResult ObtenerDatosProveedorm(String nombre)
        {
            try
            {
                // Calls the same procedure with 3 and the name, and returns every matching
                // supplier as a list.
                List<sp_Proveedores_Select_Result> Prov = db.sp_Proveedores_Select(3, "", Convert.ToString(nombre)).ToList();
                return Json(Prov, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                // On failure the client gets one object with an empty nombre instead of a list, so
                // callers must handle both shapes.
                return Json(new { nombre = "" }, JsonRequestBehavior.AllowGet);
            }
        }
    
        public ActionResult Editar(int id)
        {
            var bodegas = db.sp_Bodega_Select(0).ToList();
            sp_Quedanhead_Select_Result row = db.sp_Quedanhead_Select(id).FirstOrDefault();
            // The warehouse list is built with the quedan's own warehouse preselected.
            ViewBag.bodegas = new SelectList(bodegas, "id", "descrip", (row.idbodega));

            try
            {
                List<sp_Quedandet_Select_Result> listadetalles = db.sp_Quedandet_Select(id).ToList();
                ViewBag.listadetalles = listadetalles;
                List<sp_CuentasPorPagar_Select_Result> ctaspp = db.sp_CuentasPorPagar_Select(row.proveedor).ToList();
                ViewBag.listacuentasporpagar = ctaspp;
                // Keeps only the supplier accounts whose id is not already used as idcuenta by a
                // detail; for example, accounts 1, 2 and 3 with a detail on 2 leave 1 and 3.
                List<sp_CuentasPorPagar_Select_Result> disponibles = ctaspp.Where(pp => !(listadetalles.Select(ex => ex.idcuenta).Contains(pp.id))).ToList();
                ViewBag.disponibles = disponibles;
                sp_Proveedores_Select_Result prov = db.sp_Proveedores_Select(2, row.proveedor, "").FirstOrDefault();
                // The null-conditional leaves the supplier name null when no supplier row is
                // found, without throwing.
                ViewBag.proveedor = prov?.nombre;
            }
            catch
            {
                ViewData["mensaje"] = "No se pudieron cargar los detalles del quedan";
                // Any failure while loading details, accounts or the supplier replaces the edit
                // form with the failure alert partial.
                return PartialView("_AlertFailure");
            }

            return PartialView(row);
        }

        /// <summary>
        /// detalle and detalle2 are processed the same way, and from either array only entries with
        /// seleccionar true are saved.
        /// </summary>
        public ActionResult Modificar(int id, QuedansModelo objeto, QuedansModelo[] detalle, QuedansModelo[] detalle2)
        {
            String nombreusuario = User.Identity.GetUserName();

            /*Eliminar detalle de Quedan*/
                                  db.sp_Quedandet_Delete(id);

            /*Modificar Quedan*/
            db.sp_Quedanhead_Update(id,
                                                    objeto.fecha_head,
                                                    objeto.fechavence,
                                                    objeto.plazo,
                                                    objeto.proveedor,
                                                    objeto.valor,
                                                    objeto.anulado,
                                                    objeto.aplicado,
                                                    objeto.comprob_head,
                                                    objeto.idbodega);

            quedandet Det;
            /*Registrando detalle*/
            if (detalle != null)
            {
                foreach (var item in detalle)
                {
                    if (item.seleccionar == true) {
                        Det = new quedandet();
                        Det.comprob = item.comprob_det;
                        Det.descuento = 0;
                        Det.gravado = 0;
                        Det.nosujeta = 1;
                        Det.exenta = 0;
                        Det.iva = 0;
                        Det.retencion = 0;
                        Det.percepcion = 0;
                        Det.monto = item.monto;
                        // Reinserted lines keep the route id as parent, so the quedan keeps its
                        // identity across edits.
                        Det.idhead = id;
                        Det.fecha = item.fecha_det;
                        Det.codprov = objeto.proveedor;
                        Det.idcuenta = item.idcuenta;
                        db.sp_Quedandet_Insert(Det.comprob,
                                                Det.descuento,
                                                Det.gravado,
                                                Convert.ToInt32(Det.nosujeta),
                                                Det.exenta,
                                                Det.iva,
                                                Det.retencion,
                                                Det.percepcion,
                                                Det.monto,
                                                Det.idhead,
                                                Det.fecha,
                                                Det.codprov,
                                                Det.idcuenta);
                    }
                }
            }
            // A null detalle2 is skipped, the same way as a null detalle.
            if (detalle2 != null)
            {
                foreach (var item in detalle2)
                {
                    if (item.seleccionar == true)
                    {
                        Det = new quedandet();
                        Det.comprob = item.comprob_det;
                        Det.descuento = 0;
                        Det.gravado = 0;
                        Det.nosujeta = 1;
                        Det.exenta = 0;
                        Det.iva = 0;
                        Det.retencion = 0;
                        Det.percepcion = 0;
                        Det.monto = item.monto;
                        Det.idhead = id;
                        Det.fecha = item.fecha_det;
                        Det.codprov = objeto.proveedor;
                        Det.idcuenta = item.idcuenta;
                        db.sp_Quedandet_Insert(Det.comprob,
                                                Det.descuento,
                                                Det.gravado,
                                                Convert.ToInt32(Det.nosujeta),
                                                Det.exenta,
                                                Det.iva,
                                                Det.retencion,
                                                Det.percepcion,
                                                Det.monto,
                                                Det.idhead,
                                                Det.fecha,
                                                Det.codprov,
                                                Det.idcuenta);
                    }
                }

            }

            /*Registrar Bitacora*/
            db.sp_Bitacora_Insert(nombreusuario, nombreip, Controlador, "Modificar", "Actualizacion de Quedans " + id);

            // Returns the quedan id that was edited.
            return Json(id, JsonRequestBehavior.AllowGet);
        }

        public ActionResult Anular(int id)
        {
            String nombreusuario = User.Identity.GetUserName();
            // Voiding is left entirely to the procedure, and the call does not check the quedan's
            // current state.
            db.sp_Quedan_Anular(id);

            db.sp_Bitacora_Insert(nombreusuario, nombreip, Controlador, "Anular", "Anulacion de Quedans " + id);

            // Has no AllowGet, so under ASP.NET MVC it only answers non-GET requests.
            return Json(id);
        }

        public JsonResult CalcFechas(DateTime fechainicio, int dias)
        {
            DateTime fecha = fechainicio;
            // The due date is the start date plus dias calendar days, so 0 gives the same day and
            // a negative value moves it earlier.
            DateTime fechaVence = fecha.AddDays(dias);
            // The yyyy-MM-dd format drops the time part, so the result fits a date input on the
            // client.
            var result = new { fechasd = String.Format("{0:yyyy-MM-dd}", fechaVence) };
            return Json(result, JsonRequestBehavior.AllowGet);
        }
    
        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on an explicit dispose, not from a finalizer.
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
