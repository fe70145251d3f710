/*
 * Handles "other purchases" records. It lists them by date range, creates and edits them through
 * stored procedures, posts them to accounting, voids them, and serves JSON lookups for accounts,
 * suppliers and computed amounts. Crear, Editar, Contabilizar and AnularOtrasCompras first call
 * VerificacionCierres.verificar with an entry date and a warehouse, and they write only when
 * SePuede is not 0. Successful create, edit and post calls are logged through sp_Bitacora_Insert
 * with the user, the IP and the controller name. Every action shares one db context per controller
 * instance, which Dispose releases. Crear reports through TempData and a redirect, while the other
 * actions answer with JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using QuickFactWeb.Models;
using QuickFactWeb.Areas.Parametros.Models;
using Microsoft.AspNet.Identity;

namespace QuickFactWeb.Areas.Parametros.Controllers {
	[Authorize()]
	public class frm_MantenimientoOtrasComprasController : Controller {
		/// <summary>
		/// Evaluated once when the controller instance is built and then written into every audit
		/// entry it makes.
		/// </summary>
		public string nombreip = QuickFactWeb.Models.GetIp.ip().ToString();
		/// <summary>
		/// Serves both as the key for the option-name lookup in Index and as the source name in
		/// each audit row, so it must match the name registered for this screen.
		/// </summary>
		public string Controlador = "frm_MantenimientoOtrasCompras";

		private QuickFact_Entities db = new QuickFact_Entities();

		//
		// GET: /Parametros/frm_MantenimientoOtrasCompras/
		public ActionResult Index() {
			// FirstOrDefault leaves ViewBag.nombre null when no option row is registered for this
			// controller.
			ViewBag.nombre = db.sp_RegistroOpcionesPorControlador_Select(Controlador).FirstOrDefault();

			var documentoVenta = db.Tdocventa.ToList();
			ViewBag.tipodoc = documentoVenta;

			IEnumerable<sp_Bodega_Select_Result> bodega = db.sp_Bodega_Select(0).ToList();

			ViewBag.idbodega = new SelectList(bodega, "id", "descrip");
			return View();
		}

		/// <summary>
		/// Both dates are non-nullable parameters, so a request without them fails in model binding
		/// before the query runs.
		/// </summary>
		public ActionResult Lista(DateTime desde, DateTime hasta) {
			var listado = db.sp_Otras_Compras_Select(0, desde, hasta).ToList();
			return PartialView(listado);
		}

		[HttpPost]
		public ActionResult Crear(OtrasComprasModelo obj) {
			string user = User.Identity.GetUserName();

			// Optional amounts start at 0 and are overwritten only when the posted value is
			// non-zero, so the stored procedure always receives a number.
			decimal renta = 0;
			decimal iva_per = 0;
			decimal fovial = 0;
			decimal eco_sistema = 0;
			decimal nosujeto = 0;

			Int32 numretencion = 0;
			decimal exenta = 0;


			// Optional account strings default to the text "0" instead of null, so a form with no
			// exempt account sends "0" for ctaexenta.
			string ctaexenta = "0";
			string ccfnotacredito = "0";
			 string ctafov = "0";
			 string ctaeco = "0";

			if (obj.iva_per != 0) {
				iva_per = obj.iva_per;
			}

			if (obj.iva_ret != 0) {
				renta = obj.iva_ret;
			}

			if (obj.fovial != 0) {
				fovial = obj.fovial;
			}

			if (obj.ecotrans != 0) {
				eco_sistema = obj.ecotrans;
			}

			if (obj.numretencion != 0) {
				numretencion = obj.numretencion;
			}

			if (obj.exenta != 0) {
				exenta = obj.exenta;
			}

			if (obj.ctaexenta != null) {
				ctaexenta = obj.ctaexenta;
			}

			if (obj.ccfnotacredito != null) {
				ccfnotacredito = obj.ccfnotacredito;
			}

			if (obj.nosujeto != 0) {
				nosujeto = obj.nosujeto;
			}
			// Only Crear substitutes "0" for missing fovial and ecotrans accounts; Editar passes
			// obj.ctafovial and obj.ctacotrans unchanged.
			if (obj.ctafovial != null){
				ctafov = obj.ctafovial;
			}

			if (obj.ctacotrans != null){
				ctaeco = obj.ctacotrans;
			}

			//Validacion de cierres para no permitir guardar movimiento con fecha anterior a la fecha de cierre
			

			sp_PuedeProcesarMovimiento_Result validacion = VerificacionCierres.verificar(obj.fecha_ing, obj.idbodega);
			// A blocked period saves nothing, and the user still lands back on Index with the
			// reason in TempData["Error"].
			if (validacion.SePuede == 0)
			{
				TempData["Error"] = "El resgitro No ha sido guardado  porque " + validacion.Motivo;
			}
			else
			{
				 
				// Arguments are positional and must stay in the stored procedure's parameter
				// order, since several adjacent ones share a type and a swap would not fail to
				// compile.
				db.sp_Otras_Compras_Insert(obj.comprob, obj.fecha, obj.fecha_ing, obj.codprov, obj.grab_sin_iva, obj.val_iva, obj.total, renta, fovial, exenta, eco_sistema, obj.plazo, nosujeto, iva_per, obj.tipodoc, obj.ctacargo, obj.ctaabono, ctaexenta, obj.idbodega, ctafov, ctaeco, numretencion, ccfnotacredito, obj.Concepto);
				//Auditar
				db.sp_Bitacora_Insert(user, nombreip, Controlador, "Guardar", "Guardar otras compras co numero de comprobante " + obj.comprob);

				TempData["Guardar"] = "El resgitro ha sido guardado con exito";
			}

			// TempData outlives this redirect, so Index can show the success or error message on
			// the next request.
			return RedirectToAction("Index");
		}

		/// <summary>
		/// Each figure comes from its own stored-procedure call keyed by a code; a missing row or
		/// null value throws and is swallowed. For example, if "RETENCION" returns nothing,
		/// retencion is 0 while the other three are filled.
		/// </summary>
		public ActionResult Calculos(decimal pValor) {
			double pIVA = 0;
			double pMasiva = 0;
			double pRetencion = 0;
			double pTotal = 0;

			try {
				pMasiva = db.sp_CalculosQuickfact(pValor, "VALORMASIVA").FirstOrDefault().Value;
			}
			catch { }
			try {
				pRetencion = db.sp_CalculosQuickfact(pValor, "RETENCION").FirstOrDefault().Value;
			}
			catch { }
			try {
				pTotal = db.sp_CalculosQuickfact(pValor, "TOTAL").FirstOrDefault().Value;
			}
			catch { }
			try {
				pIVA = db.sp_CalculosQuickfact(pValor, "IVACALCULADO").FirstOrDefault().Value;
			}
			catch { }
			return Json(new {
				iva = pIVA,
				masiva = pMasiva,
				retencion = pRetencion,
				total = pTotal
			}, JsonRequestBehavior.AllowGet)
			;
		}

		[HttpGet()]
		public ActionResult Detalles(int id) {
			DateTime desde = DateTime.Now;
			DateTime hasta = DateTime.Now;

			// The range runs from year 1 to the current moment, so the date filter does not
			// exclude the record looked up by id.
			desde = Convert.ToDateTime("0001/01/01");

			// If no row matches, infoCompra is null and the property access on the next lines
			// throws.
			var infoCompra = db.sp_Otras_Compras_Select(id, desde, hasta).FirstOrDefault();
			IEnumerable<sp_Bodega_Select_Result> bodega = db.sp_Bodega_Select(0).ToList();
			ViewBag.idbodega = new SelectList(bodega, "id", "descrip", infoCompra.idbodega);

			// Mode 2 with a code is the same supplier lookup that ObtenerDatosProveedor uses.
			var infoprov = db.sp_Proveedores_Select(2, infoCompra.codprov, "").FirstOrDefault();
			string prov = infoprov.nombre;
			ViewBag.prov = prov;

			var documentoVenta = db.Tdocventa.ToList();
			ViewBag.tipodoc = documentoVenta;
			return PartialView(infoCompra);
		}

		[HttpPost()]
		public ActionResult Editar(int id, OtrasComprasModelo obj) {
			string msj = "";

			decimal renta = 0;
			decimal iva_per = 0;
			decimal fovial = 0;
			decimal eco_sistema = 0;
			decimal nosujeto = 0;

			Int32 numretencion = 0;
			decimal exenta = 0;
			string ctaexenta = "0";
			string ccfnotacredito = "0";

			if (obj.iva_per != 0) {
				iva_per = obj.iva_per;
			}

			if (obj.iva_ret != 0) {
				renta = obj.iva_ret;
			}

			if (obj.fovial != 0) {
				fovial = obj.fovial;
			}

			if (obj.ecotrans != 0) {
				eco_sistema = obj.ecotrans;
			}

			if (obj.numretencion != 0) {
				numretencion = obj.numretencion;
			}

			if (obj.exenta != 0) {
				exenta = obj.exenta;
			}

			if (obj.ctaexenta != null) {
				ctaexenta = obj.ctaexenta;
			}

			if (obj.ccfnotacredito != null) {
				ccfnotacredito = obj.ccfnotacredito;
			}

			if (obj.nosujeto != 0) {
				nosujeto = obj.nosujeto;
			}

			//Validacion de cierres para no permitir guardar movimiento con fecha anterior a la fecha de cierre
			sp_PuedeProcesarMovimiento_Result validacion = VerificacionCierres.verificar(obj.fecha_ing, obj.idbodega);
			if (validacion.SePuede == 0)
			{
				// A non-empty mensaje signals failure, while success returns an empty string.
				msj = "El resgitro No ha sido guardado  porque " + validacion.Motivo;
			}
			else
			{
				msj = "";
				string user = User.Identity.GetUserName();
				db.sp_Otras_Compras_Update(obj.id, obj.comprob, obj.fecha, obj.fecha_ing, obj.codprov, obj.grab_sin_iva, obj.val_iva, obj.total, renta, fovial, exenta, eco_sistema, obj.plazo, nosujeto, iva_per, obj.tipodoc, obj.ctacargo, obj.ctaabono, ctaexenta, obj.idbodega, obj.ctafovial, obj.ctacotrans, numretencion, ccfnotacredito, obj.Concepto);

				//Auditar
				db.sp_Bitacora_Insert(user, nombreip, Controlador, "Actualizar", "Actualizacion de otra compras otras compras co numero de comprobante " + obj.comprob);
			}

			return Json(new {
				partida = id,
				mensaje = msj
			}, JsonRequestBehavior.AllowGet)
			;
		}

		[HttpPost()]
		public ActionResult Contabilizar(int id, String comprobante, String nombrep, OtrasComprasModelo obj) {
			string msj = "";

			//Validacion de cierres para no permitir guardar movimiento con fecha anterior a la fecha de cierre
			sp_PuedeProcesarMovimiento_Result validacion = VerificacionCierres.verificar(obj.fecha_ing, obj.bodega_cxp);
			if (validacion.SePuede == 0)
			{
				msj = "El resgitro No ha sido guardado  porque " + validacion.Motivo;
			}
			else
			{
				string user = User.Identity.GetUserName();

				string userid = User.Identity.GetUserId();

				// The purchase is applied first, then its journal entry is generated, then the
				// payable header is inserted, with no transaction around the three calls.
				db.sp_Otras_Compras_Aplicar(obj.id);
				db.sp_Otras_Compras_Partida(obj.id);

				// The payable header takes the route id and the separate comprobante and nombrep
				// parameters, while the two calls above use obj.id.
				db.sp_Cxp_headOtrasCompras_Insert(obj.fecha_cxp, comprobante, obj.codigo_cxp, nombrep, obj.gravado_cxp, obj.iva_cxp, obj.monto_cxp, obj.plazo_cxp, userid, obj.bodega_cxp, id);

				//Auditar
				db.sp_Bitacora_Insert(user, nombreip, Controlador, "Contabilizar", "Contabilizar otras compras co numero de comprobante " + obj.comprob);
			}

			return Json(new {
				partida = id,
				mensaje = msj
			}, JsonRequestBehavior.AllowGet)
			;
		}

		/// <summary>
		/// A description takes priority over an account code. When both are empty strings, or
		/// nothing matches, the result is the value false instead of a list.
		/// </summary>
		public JsonResult buscar(string cuenta, string descrip) {
			bool resp = false;

			if (descrip != "") {
				var cat = db.sp_CatalogoCuentas_Select("", descrip).ToList();
				if (cat.Count > 0) {
					return Json(cat, JsonRequestBehavior.AllowGet);
				}
			}
			else if (cuenta != "") {
				var cat = db.sp_CatalogoCuentas_Select(cuenta, "").ToList();
				if (cat.Count > 0) {
					return Json(cat, JsonRequestBehavior.AllowGet);
				}
			}
			return Json(resp, JsonRequestBehavior.AllowGet);
		}

		/// <summary>
		/// JSON without AllowGet is refused on GET requests. An unknown code makes lista null, so
		/// that path also falls into the catch.
		/// </summary>
		public JsonResult ObtenerDatosProveedor(string cod) {
			try {
				var lista = db.sp_Proveedores_Select(2, cod, "").FirstOrDefault();
				string prov = lista.nombre;
				return Json(new { nombre = prov });

			}
			catch (Exception) {
				// The fallback object has more fields than the success object, so callers should
				// read only nombre.
				return Json(new {
					codigo = "",
					neumonico = "",
					nombre = ""
				});
			}

		}

		/// <summary>
		/// Mode 3 searches by name and returns the full matching list.
		/// </summary>
		public JsonResult ObtenerDatosProveedorm(String nombre) {
			try {
				var lista = db.sp_Proveedores_Select(3, "", Convert.ToString(nombre)).ToList();
				return Json(lista, JsonRequestBehavior.AllowGet);

			}
			catch (Exception) {
				return Json(new {
					nombre = "",

				}, JsonRequestBehavior.AllowGet);
			}

		}

		//Function para eliminar Otras compras Anula partida y registro
		[HttpPost()]
		public JsonResult AnularOtrasCompras(Int32 IdHead, Int32 Bodega) {
			// Any exception, including a missing record, returns this default message.
			string resp = "No se pudo Anular La Compra";   
			DateTime fecVal = DateTime.Now.Date;
			try 
			{
				//Validacion de cierres para no permitir anular una compra con fecha anterior a la fecha de cierre
				fecVal = db.sp_Otras_Compras_Select(IdHead, fecVal, fecVal).First().fecha_ing;
				sp_PuedeProcesarMovimiento_Result validacion = VerificacionCierres.verificar(fecVal, Bodega);
				if (validacion.SePuede == 0)
				{
					resp = "El resgitro No ha sido guardado  porque " + validacion.Motivo;
				}
				else
				{
					// The journal entry is voided before the purchase record itself.
					db.sp_Otras_Compras_PartidaAnular(IdHead);
					db.sp_Otras_Compras_Anular(IdHead);

					resp = "Compra Anulada Correctamente";
				}
				return Json(new { Success = resp }, JsonRequestBehavior.AllowGet);
				
			}
			catch
			{
				
				return Json(new { Success = resp }, JsonRequestBehavior.AllowGet);  
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the context created with the controller, which every action above uses.
			if (disposing) db.Dispose();
			base.Dispose(disposing);
		}
	}
}
