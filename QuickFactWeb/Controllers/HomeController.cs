/*
 * MVC controller whose actions all require a signed-in user. Index stores the current user name in
 * Globales.NombreUsuario before rendering, and About and Contact only set a ViewBag message. The
 * JSON action reads every transfer header through a stored procedure and filters them on
 * PendPorEntregaParcial. It returns the result together with the caller's user id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Microsoft.AspNet.Identity;
using QuickFactWeb.Models;

namespace QuickFactWeb.Controllers
{
    /// <summary>
    /// Applies to every action in the class, so an anonymous request never reaches any of them.
    /// </summary>
    [Authorize]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            Globales.NombreUsuario = User.Identity.GetUserName();
            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }

        //metodo_traslado_pendientesenvio
        public JsonResult metodo_traslado_pendientesenvio()
        {
            var listatraslados = new List<sp_Trasladohead_Select_Result>();
            List<sp_Trasladohead_Select_Result> listatrasladostotales;
            using (QuickFact_Entities entities = new QuickFact_Entities())
            {
                // ToList runs the query while the context is still open, so the list can be used
                // after disposal.
                listatrasladostotales = entities.sp_Trasladohead_Select(0).ToList();
            }
            
            string IDUsuario = User.Identity.GetUserId();
            foreach (var item in listatrasladostotales)
            {
                // A null value fails the comparison with 2, so such rows are skipped; the other
                // two checks are implied by it.
                if (item.PendPorEntregaParcial == 2 && item.PendPorEntregaParcial != 0 &&
                    item.PendPorEntregaParcial != null)
                {
                    // Copies the fields into a new object instead of adding item itself.
                    sp_Trasladohead_Select_Result traslado = new sp_Trasladohead_Select_Result();
                    traslado.anulado = item.anulado;
                    traslado.bodestino = item.bodestino;
                    traslado.bodorigen = item.bodorigen;
                    traslado.comprobant = item.comprobant;
                    traslado.concepto = item.concepto;
                    traslado.enviado = item.enviado;
                    traslado.FECHA = item.FECHA;
                    traslado.FECHA_recib = item.FECHA_recib;
                    traslado.id = item.id;
                    traslado.PendPorEntregaParcial = item.PendPorEntregaParcial;
                    traslado.recibido = item.recibido;
                    traslado.tiraje = item.tiraje;
                    traslado.usuario_crea = item.usuario_crea;
                    traslado.usuario_recibe = item.usuario_recibe;
                    listatraslados.Add(traslado);
                }
                if (item.PendPorEntregaParcial == 1 && item.PendPorEntregaParcial != 0 &&
                    item.PendPorEntregaParcial != null)
                {
                    // A row with value 1 adds only an "entregado" marker with zero, empty and
                    // current-time fields, not its own data. Rows with any other value are left
                    // out.
                    listatraslados.Add(new sp_Trasladohead_Select_Result
                    {
                        anulado = 0,
                        bodestino = 0,
                        bodorigen = 0,
                        comprobant = "",
                        concepto = "entregado",
                        enviado = 0,
                        FECHA = DateTime.Now,
                        FECHA_recib = DateTime.Now,
                        id = 0,
                        PendPorEntregaParcial = 0,
                        recibido = 0,
                        tiraje = "",
                        usuario_crea = "",
                        usuario_recibe = ""

                    });
                }
            }
            // AllowGet is needed because MVC refuses JSON responses to GET requests otherwise.
            return Json(new { metodo_traslado_pendientesenvio = listatraslados, IDUsuario }, JsonRequestBehavior.AllowGet);
        }
    }
}
