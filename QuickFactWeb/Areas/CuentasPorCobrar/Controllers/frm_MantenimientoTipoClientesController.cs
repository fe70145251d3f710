/*
 * Backs the client-type maintenance screens. Index loads the option label for this controller, and
 * Lista maps stored-procedure rows to view models, turning the integer government flag into a
 * bool. The Create and Edit pairs render partial forms. On post, each checks for a name clash that
 * ignores case and surrounding spaces, then calls the insert or update procedure and logs the
 * action through GetIp.bitacora. One database context per controller instance serves every action
 * and is released in Dispose, and results reach Index through the TempData keys exito, edit,
 * existe and error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Microsoft.AspNet.Identity;
using QuickFactWeb.Areas.CuentasPorCobrar.Models;
using QuickFactWeb.Models;

namespace QuickFactWeb.Areas.CuentasPorCobrar.Controllers
{
    public class frm_MantenimientoTipoClientesController : Controller
    {
        // GET: /CuentasPorCobrar/frm_MantenimientoTipoClientes/
        private QuickFact_Entities db = new QuickFact_Entities();
        /// <summary>
        /// This value is both the key for the option lookup in Index and the first argument of
        /// every bitacora entry written below.
        /// </summary>
        public String controlador = "frm_MantenimientoTipoClientes";

        public ActionResult Index()
        {
            // Only the first row of the lookup is kept, so when there are no rows ViewBag.nombre
            // is null.
            ViewBag.nombre = db.sp_RegistroOpcionesPorControlador_Select(controlador).ToList().FirstOrDefault();
            return View();
        }

        public ActionResult Lista()
        {
            var resultado = db.sp_TipClientes_Select(0).ToList();
            var res = new List<TipoCliente_Modelo>();
            TipoCliente_Modelo modelo;
            foreach (var r in resultado)
            {
                modelo = new TipoCliente_Modelo();
                modelo.Id = r.id;
                modelo.Nombre = r.Nombre;
                // Only a stored value of exactly 1 counts as government, so a value of 2 maps to
                // false here.
                if(r.esgobierno == 1)
                {
                    modelo.EsGobierno = true;
                }
                else
                {
                    modelo.EsGobierno = false;
                }
              
                res.Add(modelo);
            }

            return PartialView(res);
        }

        [HttpGet]
        public ActionResult Create()
        {
            var Modelo = new TipoCliente_Modelo();
            
            return PartialView(Modelo);
        }

        [HttpPost]
        public ActionResult Create(TipoCliente_Modelo modelo)
        {
            // The flag is declared outside the try so that the insert below can read it, and it
            // stays 0 if the try fails before setting it.
            var esGobierno = 0;
            Tipclientes tipocliente = new Tipclientes();
            try
            {
                var pParametro = "";
                // Trim throws on a null Nombre. The catch then treats it as no clash and adds the
                // error only for a non-null name, which leaves a missing name to model validation.
                pParametro = modelo.Nombre.Trim();
                if(modelo.EsGobierno == true)
                {
                    esGobierno = 1;
                }
                else
                {
                    esGobierno = 0;
                }

                // Both sides are trimmed and lowercased, so an existing " Mayorista " matches a
                // posted "mayorista".
                tipocliente = db.Tipclientes.Where(x => x.Nombre.Trim().ToLower() == pParametro.Trim().ToLower()).FirstOrDefault();

                if (tipocliente == null)
                {
                    tipocliente = new Tipclientes();
                    // An empty Nombre serves as the sign that no clash was found, and the check
                    // below relies on it.
                    tipocliente.Nombre = "";
                }
            }
            catch
            {
                tipocliente = new Tipclientes();
                tipocliente.Nombre = "";
                if (modelo.Nombre != null) ModelState.AddModelError("", "Error al verificar si el nombre ya existe!");
            }
            // Any clash ends the post here, so nothing is saved and Index shows the existe
            // message.
            if (tipocliente.Nombre != "")
            {
                TempData["existe"] = "El codigo de los datos ya existe";
                return RedirectToAction("Index");
            }

            if (ModelState.IsValid)
            {
                // Only the logging and the redirect sit inside the following try, so an exception
                // from the insert call itself is not caught by it.
                db.sp_TipClientes_Insert(modelo.Nombre, esGobierno);
                try
                {
                    GetIp.bitacora(controlador, "Guardar", "Guardar un tipo de cliente Nuevo " + modelo.Nombre, User.Identity.GetUserName());
                    TempData["exito"] = "El registro ha sido agregado!";
                    return RedirectToAction("Index");
                }
                catch (Exception)
                {
                    TempData["error"] = "Error en la inserción de Datos!";
                    return RedirectToAction("Index");
                }
            }
            // An invalid model redisplays the partial form with the values that were entered.
            return PartialView(modelo);
        }

        [HttpGet]
        public ActionResult Edit(string id)
        {
            ViewBag.Tipo = db.Tipclientes.ToList();
            if (id == null)
            {
                TempData["error"] = "Elemento para busqueda vacio";
                return RedirectToAction("Index");
            }

            // The key is compared as text, so an id of "05" does not match a stored 5.
            Tipclientes tipocliente = db.Tipclientes.Where(X => X.id.ToString() == id).FirstOrDefault();
            if (tipocliente == null)
            {
                TempData["error"] = "El registro que busca no existe";
                return RedirectToAction("Index");
            }
            TipoCliente_Modelo modelo = new TipoCliente_Modelo();
            // Here any nonzero stored flag gives true.
            if(tipocliente.esgobierno == 0)
            {
                modelo.EsGobierno = false;
            }
            else
            {
                modelo.EsGobierno = true;
            }


            modelo.Asignar(tipocliente);
            return PartialView(modelo);
        }
        [HttpPost]
        public ActionResult Edit(TipoCliente_Modelo modelo)
        {
            Tipclientes tipocliente = new Tipclientes();
            try
            {
                var pParametro = "";
                pParametro = modelo.Nombre.Trim();

                // The record being edited is excluded, so saving it with its own unchanged name is
                // not reported as a clash.
                tipocliente = db.Tipclientes.Where(x => x.Nombre.Trim().ToLower() == pParametro.Trim().ToLower() && x.id != modelo.Id).FirstOrDefault();

                if (tipocliente == null)
                {
                    tipocliente = new Tipclientes();
                    tipocliente.Nombre = "";
                }
            }
            catch
            {
                tipocliente = new Tipclientes();
                tipocliente.Nombre = "";
                if (modelo.Nombre != null) ModelState.AddModelError("", "Error al verificar si el nombre ya existe!");
            }

            // The list is reloaded so that a re-rendered form still has it.
            ViewBag.Tipo = db.Tipclientes.ToList();

            if (tipocliente.Nombre != "")
            {
                TempData["existe"] = "El codigo de los datos ya existe";
                return RedirectToAction("Index");
            }

            if (ModelState.IsValid)
            {
                // The row is looked up again by key, so a record deleted after the form was opened
                // produces the error message instead of an update.
                Tipclientes tipocli = db.Tipclientes.Find(modelo.Id);
                if (tipocli == null)
                {
                    TempData["error"] = "Error en la inserción de Datos, el registro pudo ser eliminado!";
                    return RedirectToAction("Index");
                }
                var esGobierno = 0;
                if (modelo.EsGobierno == true)
                {
                    esGobierno = 1;
                }
                else
                {
                    esGobierno = 0;
                }
                try
                {
                    // The update and the log share one try, so a failure in either one reports the
                    // same update error.
                    db.sp_TipClientes_Update(modelo.Id, modelo.Nombre,esGobierno);
                    GetIp.bitacora(controlador, "Actualizar", "Modificar un tipo de cliente Nuevo " + modelo.Nombre, User.Identity.GetUserName());
                    TempData["edit"] = "El registro ha sido Actualizado!";
                    return RedirectToAction("Index");
                }
                catch (Exception)
                {
                    TempData["error"] = "Error al Actualizar los Datos!";
                    return RedirectToAction("Index");
                }
            }
            return PartialView(modelo);

        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed only on the managed disposal path, where disposing is true.
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
