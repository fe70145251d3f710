/*
 * MVC controller for maintaining product groups, with every action requiring an authenticated
 * user. Create and Edit each have a GET that returns a partial form and a POST that validates the
 * form and any uploaded picture. The POST saves an accepted picture under
 * /Imagenes/ImagenesProductos, calls an insert or update stored procedure, logs to the bitacora
 * and sets a TempData flag before redirecting to Index. Lista copies every group into view models
 * for the listing partial. All actions share one context per controller instance, which Dispose
 * releases.
 */
using Microsoft.AspNet.Identity;
using QuickFactWeb.Areas.Inventarios.Models;
using QuickFactWeb.Models;
using Zalvera.Entidades;
using Zalvera.Herramientas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;

namespace QuickFactWeb.Areas.Inventarios.Controllers
{
    [Authorize]
    public class frm_MantenimientoGruposController : Controller
    {
        /// <summary>
        /// Context is created per controller instance and used by every action of that request; it
        /// is disposed with the controller.
        /// </summary>
        private QuickFact_Entities db = new QuickFact_Entities();
        ///  Se declara e inicializa una variable tipo cadena donde 
        /// se guardara la IP obtenida en la funcion GetIp
        public string nombreip = GetIp.ip().ToString();
        // GET: /Inventarios/frm_MantenimientoGrupos/
        public ActionResult Index()
        {
            // The option record is looked up by this controller's name; SingleOrDefault yields
            // null when no row comes back and throws if more than one does.
            ViewBag.nombre = db.sp_RegistroOpcionesPorControlador_Select("frm_MantenimientoGrupos").SingleOrDefault();

            return View();
        }

        // GET: /Inventarios/frm_MantenimientoGrupos/Create

        [HttpGet]
        public ActionResult Create()
        {
            // A new empty view model renders a blank form.
            Grupos_Modelo grupo = new Grupos_Modelo();
      
            return PartialView(grupo);
        }

        // POST: /Inventarios/frm_MantenimientoGrupos/Create

        [HttpPost]
        public ActionResult Create(Grupos_Modelo modelo, HttpPostedFileBase archivofoto)
        {
            // System constants come from the "DefaultConnection" string, and only the company name
            // is used here, to prefix uploaded file names.
            string miConexion = WebConfigurationManager.ConnectionStrings["DefaultConnection"].ToString();
            dlConstantes dlC = new dlConstantes(miConexion);
            ConstantesDelSistema constante = dlC.Obtener();
            // Every non-word character is stripped so the name fits in a file name, e.g. "Mi
            // Empresa S.A." becomes "MiEmpresaSA".
            var ImagenNombreEmpresa = Regex.Replace(constante.NombreEmpresa, @"[^\w]", "");
            Grupos model = new Grupos();

            
            try
            {
                // The duplicate check trims and lower-cases both sides, so " Aceites " matches an
                // existing "aceites".
                string pParametro = "";
                pParametro = modelo.Descripcion.Trim();
                model = db.Grupos.Where(x => x.Descripcion.Trim().ToLower() == pParametro.Trim().ToLower()).FirstOrDefault();
                if(model == null)
                {model = 
                new Grupos();
                // An empty Descripcion marks "no duplicate found"; the test after the try relies
                // on it.
                model.Descripcion = "";
                }
            }
            catch 
            {
                // Any exception during the lookup, such as a null Descripcion reaching Trim, is
                // treated the same as finding no duplicate.
                model = new Grupos();
                model.Descripcion = "";
                
            }          
            if (model.Descripcion!="")
            {
                ModelState.AddModelError("Descripcion", "La descripcion de este grupo ya existe");
                // The form comes back with the duplicate error before any file is written or
                // record inserted.
                return PartialView(modelo);
                
            }
            else
            {
                // The file check runs before ModelState so a wrong file type is reported even when
                // the rest of the form is valid.
                if (archivofoto != null && !EsArchivoDeImagen(archivofoto.FileName))
                {
                    ModelState.AddModelError("Imagen", "El archivo seleccionado no es una imagen");
                    return PartialView(modelo);
                }
                // An invalid model goes back to the form before any file is saved.
                if (!ModelState.IsValid)
                {
                    return PartialView(modelo);
                }
                if (archivofoto != null)
                {
                //  ImagenTipo = /Imagenes/ImagenesProductos/NombreEmpresa_yyyyMMddHHmmss_guid.tipodearchivo
                //  /Imagenes/ImagenesProductos/+nombre de empresa +"_"+cadena de fecha y hora +"_"+guid +"."+tipo de archivo
                    modelo.Imagen = "/Imagenes/ImagenesProductos/" + ImagenNombreEmpresa + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(archivofoto.FileName);
                    // The path is app-relative and rooted at the site, so it is stored as a URL
                    // and mapped to disk only for saving. The guid keeps two uploads in the same
                    // second from sharing a name.
                    archivofoto.SaveAs(Server.MapPath(modelo.Imagen));
                }
                else
                {
                    // Without an upload, this literal is stored as the picture reference in place
                    // of a path.
                    modelo.Imagen = "Imagen Pendiente";
                }
                if (ModelState.IsValid)
                {
                    try
                    {
                        // Insert failures are swallowed and reported only through
                        // TempData["error"]; either way the action redirects to Index, where
                        // TempData survives that one redirect.
                        db.sp_Grupos_Insert(modelo.Descripcion, modelo.eslubricante,13, modelo.Imagen);
                        GetIp.bitacora("frm_MantenimientoGrupos", "Insertar", "Creacion de nuevo grupo: " + modelo.Descripcion, User.Identity.GetUserName());
                        TempData["exito"] = "Exito";
                    }
                    catch
                    {
                        TempData["error"] = "Error";
                    }
                }
            }
            return RedirectToAction("Index");
        }
        // GET: /Inventarios/frm_MantenimientoGrupos/Edit/5
        [HttpGet]
        public ActionResult Edit(string id)
        {
            // A missing id renders the shared failure alert instead of the form.
            if (id == null)
            {
                ViewData["mensaje"] = "Elemento para busqueda vacio";
                return PartialView("_AlertFailure");
            }
            // The key is compared as text, so id "5" finds the group with Id 5 and a non-numeric
            // id finds nothing.
            Grupos model = db.Grupos.Where(X => X.Id.ToString() == id).FirstOrDefault();
            if (model == null)
            {
                ViewData["mensaje"] = "El registro que busca no existe";
                return PartialView("_AlertFailure");
            }
            Grupos_Modelo modelo = new Grupos_Modelo();
            // The found entity is handed to the view model's Asignar before the edit form renders.
            modelo.Asignar(model);
            return PartialView(modelo);
        }
        [HttpPost]
        public ActionResult Edit(Grupos_Modelo modelo, HttpPostedFileBase archivofoto)
        {
            // Only a valid posted model reaches the database; otherwise the form is returned with
            // its errors.
            if (ModelState.IsValid)
            {
                Grupos eModelo = db.Grupos.Find(modelo.Id);
                // A null here means the group was removed after the edit form was opened.
                if (eModelo == null)
                {
                    ViewData["mensaje"] = "Error en la inserción de Datos, el registro pudo ser eliminado!";
                    return PartialView("_AlertFailure");
                }
                string miConexion = WebConfigurationManager.ConnectionStrings["DefaultConnection"].ToString();
                dlConstantes dlC = new dlConstantes(miConexion);
                ConstantesDelSistema constante = dlC.Obtener();
                var ImagenNombreEmpresa = Regex.Replace(constante.NombreEmpresa, @"[^\w]", "");
                // Same picture rules as Create: "foto.PNG" maps to image/png and passes,
                // "logo.svg" and "doc.pdf" are rejected.
                if (archivofoto != null && !EsArchivoDeImagen(archivofoto.FileName))
                {
                    ModelState.AddModelError("Imagen", "El archivo seleccionado no es una imagen");
                    return PartialView(modelo);
                }
                if (archivofoto != null)
                {
              
                //  ImagenTipo = /Imagenes/ImagenesProductos/NombreEmpresa_yyyyMMddHHmmss.tipodearchivo
                //  /Imagenes/ImagenesProductos/+nombre de empresa +"_"+cadena de fecha y hora +"."+tipo de archivo
                    modelo.Imagen = "/Imagenes/ImagenesProductos/" + ImagenNombreEmpresa + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(archivofoto.FileName);
                    // The new name contains a fresh guid, so it never overwrites the previous
                    // file.
                    archivofoto.SaveAs(Server.MapPath(modelo.Imagen));
                }
                else
                {
                    // Editing without choosing a file keeps the stored picture reference.
                    modelo.Imagen = eModelo.Imagen;
                }
                try
                {
                    // The update passes the same fixed third argument as the insert in Create.
                    db.sp_Grupos_Update(modelo.Id, modelo.Descripcion, modelo.eslubricante, 13, modelo.Imagen);
                    // The log entry records the group's Id, whereas Create logs its description.
                    GetIp.bitacora("frm_MantenimientoGrupos", "Modificar", "Modificacion de grupo: " + modelo.Id, User.Identity.GetUserName());
                    TempData["exitoedit"] = "Exito";
                }
                catch (Exception)
                {
                    TempData["erroredit"] = "Error";
                }

            }
            else
            {
                // An invalid model state goes back to the form with its errors.
                return PartialView(modelo);
            }
            return RedirectToAction("Index");
        }

        public ActionResult Lista()
        {
            // All groups are loaded at once and copied field by field into view models, in the
            // order the query returns them.
            List<Grupos> modeloGrupos = db.Grupos.ToList();
            List<Grupos_Modelo> vGruposModelo = new List<Grupos_Modelo>();
            Grupos_Modelo grupo;
            foreach (var item in modeloGrupos)
            {
                grupo = new Grupos_Modelo();
                grupo.Descripcion = item.Descripcion;
                grupo.eslubricante=item.eslubricante;
                grupo.Id = item.Id;
                grupo.PorcentajeIva = item.PorcentajeIva;
                grupo.Imagen = item.Imagen;
                vGruposModelo.Add(grupo);
            }
            return PartialView(vGruposModelo);
        }

        private static bool EsArchivoDeImagen(string nombreArchivo)
        {
            // The type is looked up from the file name's extension only, so file content is never
            // inspected; a null name is passed as an empty string.
            string tipo = MimeMapping.GetMimeMapping(nombreArchivo ?? "");
            // Only image types pass, with SVG excluded even though its type starts with "image/".
            return tipo.StartsWith("image/", StringComparison.OrdinalIgnoreCase)
                && !tipo.Equals("image/svg+xml", StringComparison.OrdinalIgnoreCase);
        }

        protected override void Dispose(bool disposing)
        {
            // The context is released only on explicit disposal, not when called from a finalizer.
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
