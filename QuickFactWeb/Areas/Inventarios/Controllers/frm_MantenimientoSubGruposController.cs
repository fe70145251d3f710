/*
 * Lets signed-in users list, create and edit inventory sub-groups, each belonging to a group,
 * through partial views. Every form action reloads the full group list into ViewBag so the group
 * selector can render, including when the form is shown again with errors. Inserts and updates go
 * through stored procedures on the entity context, followed by an audit entry with the current
 * user name, and the outcome is shown by rendering a success or failure alert partial with its
 * message in ViewData. The context lives as long as the controller instance and is disposed with
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Microsoft.AspNet.Identity;
using QuickFactWeb.Areas.Inventarios.Models;
using QuickFactWeb.Models;


namespace QuickFactWeb.Areas.Inventarios.Controllers
{

       /// <summary>
       /// Requests from users who are not authenticated are refused for every action here.
       /// </summary>
       [Authorize]

    public class frm_MantenimientoSubGruposController : Controller
    {
        QuickFact_Entities db = new QuickFactWeb.Models.QuickFact_Entities();
        /// <summary>
        /// Computed when each controller instance is constructed, that is, once per request.
        /// </summary>
        public string nombreip = GetIp.ip().ToString();

        public ActionResult Index()
        {
            // Takes the single row the procedure returns for this controller name, or null if it
            // returns none; SingleOrDefault throws if it returns more than one.
            ViewBag.nombre = db.sp_RegistroOpcionesPorControlador_Select("frm_MantenimientoSubGrupos").SingleOrDefault();
            return View();
        }

        [HttpGet]
        public ActionResult Create()
        {
            // Mostrar la lista de grupos 
            ViewBag.Grupos = db.Grupos.ToList();

            SubGrupos_Modelo m = new SubGrupos_Modelo();
            return PartialView(m);
        }

        [HttpPost]
        public ActionResult Create(SubGrupos_Modelo modelo)
        {
            // Loaded before any check, because both the duplicate branch and the invalid-model
            // branch render the form again.
            ViewBag.Grupos = db.Grupos.ToList();
            SubGrupos sub = new SubGrupos();
            // If Descripcion is null, Trim throws and the catch treats the input as having no
            // duplicate, so ModelState alone decides whether the input is valid.
            try
            {
                string pParametro = "";
                pParametro = modelo.Descripcion.Trim();
                // Matches on trimmed, lower-cased description within the chosen group.
                sub =  db.SubGrupos.Where(x => x.descripcion.Trim().ToLower() == pParametro.Trim().ToLower() && x.idlinea == modelo.Idlinea).FirstOrDefault();
                // An empty description serves as the marker for "no existing match" in the check
                // below.
                if (sub == null) {
                    sub = new SubGrupos();
                    sub.descripcion = "";
                }
            }
            catch {
                sub = new SubGrupos();
                sub.descripcion = "";
            }

            if (sub.descripcion != "")
            {
                // For example, if "Bebidas " exists in group 3, posting " bebidas" with Idlinea 3
                // is rejected, while the same text with Idlinea 4 goes on to be inserted.
                if ((sub.idlinea == modelo.Idlinea))
                {
                    ModelState.AddModelError("Descripcion", "La descripcion de este sub-grupo ya existe");
                    return PartialView(modelo);
                }
            }

            if (ModelState.IsValid) //Validamos que los datos ingresados se correctos
            {
                // The insert and the audit entry run inside the try below, so an exception from
                // either shows the failure alert.
                try
                {
                    db.sp_SubGrupos_Insert(modelo.Idlinea,modelo.Descripcion,modelo.cta_venta,modelo.cta_costo,modelo.cta_inven, modelo.ctavtaexe, modelo.cta_vtaconsumidor);
                    QuickFactWeb.Models.GetIp.bitacora("frm_MantenimientoSubGrupos", "Insertar", "creacion de sub-grupo: " + modelo.Descripcion, User.Identity.GetUserName());
                    ViewData["mensaje"] = "El registro ha sido agregado!";
                    return PartialView("_AlertSuccess");
                }
                catch (System.Exception)
                {
                    ViewData["mensaje"] = "Error en la inserción de Datos!";
                    return PartialView("_AlertFailure");
                }
            }
            // Reached only when the model is invalid, so the form is shown again with its
            // validation messages.
            return PartialView(modelo);
        }

        [HttpGet]
        public ActionResult Edit(string id)
        {
            //Obtenemos la lista de grupos y se le pasa al ViewBag
              ViewBag.Grupos = db.Grupos.ToList();
            //Comprobamos que el id del parametro no es null
            if (id == null)
            {
                ViewData["mensaje"] = "Elemento para busqueda vacio";
                return PartialView("_AlertFailure");
            }
            // The id is compared as text, so "7" matches the row whose id is 7, and a non-numeric
            // id finds nothing.
            var X = db.SubGrupos.Where(x => x.id.ToString() == id).FirstOrDefault(); 
            if (X == null)
            {
                ViewData["mensaje"] = "El registro que busca no existe";
                return PartialView("_AlertFailure");
            }
            else
            {
                var Modelo = new SubGrupos_Modelo();
                // The form model is filled from the stored row by Asignar before the edit view is
                // rendered.
                Modelo.Asignar(X);
                return PartialView(Modelo);
            }
        }

        [HttpPost]
        public ActionResult Edit(SubGrupos_Modelo modelo)
        {
            //Obtenemos nuevamete la lista de grupos y le pasamos al ViewBag
            ViewBag.Grupos = db.Grupos.ToList();
            if (ModelState.IsValid)
            {
                // Checks that the row still exists before updating, so a row deleted after the
                // form was opened gives a failure alert instead of an update call.
                SubGrupos sub = db.SubGrupos.Find(modelo.Id);
                if (sub == null)
                {
                    ViewData["mensaje"] = "Error en la inserción de Datos, el registro pudo ser eliminado!";
                    return PartialView("_AlertFailure");
                }
                else
                {
                    try
                    {
                        db.sp_SubGrupos_Update( modelo.Id,
                                                modelo.Idlinea,
                                                modelo.Descripcion,
                                                modelo.cta_venta,
                                                modelo.cta_costo,
                                                modelo.cta_inven, 
                                                modelo.ctavtaexe,
                                                modelo.cta_vtaconsumidor);
                        // The audit text records the sub-group id rather than its description.
                        QuickFactWeb.Models.GetIp.bitacora("frm_MantenimientoSubGrupos", "Modificacion", "Modificacion de sub-grupo: " + modelo.Id, User.Identity.GetUserName());
                        ViewData["mensaje"] = "El registro ha sido agregado!";
                        return PartialView("_AlertSuccess");
                    }
                    catch (System.Exception)
                    {
                        ViewData["mensaje"] = "Error en la inserción de Datos!";
                        return PartialView("_AlertFailure");
                    }
                }
            }
            else
            {
                return PartialView(modelo);
            }
        }

        public ActionResult Lista()
        {
              // Loads every sub-group and then runs one group query per row, so the number of
              // queries grows with the number of sub-groups.
              List<SubGrupos> _subgrupo = db.SubGrupos.ToList();
            List<SubGrupos_Modelo> _Lista_Modelo = new List<SubGrupos_Modelo>();
            Grupos _grp;
            foreach (SubGrupos lst in _subgrupo)
            {
                SubGrupos_Modelo _gp = new SubGrupos_Modelo();
                _gp.Descripcion = lst.descripcion;
                _gp.Idlinea =Convert.ToInt32(lst.idlinea);
                _gp.Id = lst.id;
              _grp  = new Grupos();
                // Replaces the object created above, and is null when no group has this Idlinea.
                _grp = db.Grupos.Where(x => x.Id == _gp.Idlinea).FirstOrDefault();
                try
                {
                    // A missing group makes this throw, and the catch shows an empty group name
                    // instead of failing the whole list.
                    _gp.DescripcionLinea = _grp.Descripcion;
                }
                catch {
                    _gp.DescripcionLinea = "";
                
                }
                // The account fields are copied unchanged from the stored row.
                _gp.cta_costo =lst.cta_costo;
                _gp.cta_inven =lst.cta_inven;
                _gp.cta_venta =lst.cta_venta;
                _gp.cta_vtaconsumidor = lst.cta_vtaconsumidor;
                _gp.ctavtaexe = lst.ctavtaexe;

                _Lista_Modelo.Add(_gp);
            }
             return PartialView(_Lista_Modelo);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the context shared by all actions once MVC disposes the controller.
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
	}
}
