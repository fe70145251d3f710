/*
 * Serves a two-month sales comparison report screen. Index fills ViewBag with the screen's
 * options, system constants, warehouses and groups for the view, limiting warehouses to the user's
 * own unless they are an administrator. The POST actions return stored procedure results as JSON
 * strings for product search, product detail and a group's subgroups. ObtenerNombreProductok
 * returns one product's description, pmedi and saldou. All actions share one entity context,
 * released in Dispose.
 */
using QuickFactWeb.Models;
using Microsoft.AspNet.Identity;
using System;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Configuration;
using System.Web.Mvc;

namespace QuickFactWeb.Areas.Inventarios.Controllers
{
    [Authorize]
    public class frm_rptComparativoVentaDosMesesController : Controller
    {
        /// <summary>
        /// Created per controller instance and used by every action below.
        /// </summary>
        QuickFact_Entities db = new QuickFact_Entities();
        JavaScriptSerializer json = new JavaScriptSerializer();

        public ActionResult Index()
        {
            #region Opciones Sistema
            ViewBag.nombre = db.sp_RegistroOpcionesPorControlador_Select("frm_rptComparativoVentaDosMeses").SingleOrDefault();
            #endregion


            #region Constantes del Sistema

            string cnx = WebConfigurationManager.ConnectionStrings["DefaultConnection"].ToString();
            Zalvera.Herramientas.dlConstantes c = new Zalvera.Herramientas.dlConstantes(cnx);
            var constantes = c.Obtener();
            ViewBag.Constantes = constantes;

            #endregion

            string usuarioBodega = User.Identity.GetUserName();
            var bodega = db.Users.Where(x => x.UserName == usuarioBodega).SingleOrDefault().IdBodega;
            var usuario = db.Users.Where(x => x.UserName == usuarioBodega).SingleOrDefault();
            // Only EsAdministrador equal to 1 sets ViewBag.super and lists every warehouse
            // returned by sp_Bodega_Select(0).
            if (usuario.EsAdministrador == 1 && usuario.EsAdministrador != null)
            {
                ViewBag.super = 1;
                ViewBag.Bodegas = db.sp_Bodega_Select(0).ToList();
            }
            else
            {
                // Non-administrators see only warehouses whose id equals their own IdBodega.
                ViewBag.Bodegas = db.sp_Bodega_Select(0).Where(x => x.id == bodega).ToList();
            }

            ViewBag.Grupos = db.sp_Grupos_Select(0).ToList();
            return View();
        }
        
        /************************** Llenar los Productos en el Combo ***************************/

        [HttpPost]
        public string buscarProducto(int pTipo, string pCod, string pDesc)
        {
            string cnx = WebConfigurationManager.ConnectionStrings["DefaultConnection"].ToString();
            // pTipo, pCod and pDesc go to the stored procedure unchanged, and its rows come back
            // as a JSON string.
            return json.Serialize(db.sp_MaeinvTotal(pTipo, pCod, pDesc));
        }


        /************************** Seleccionar Un Producto ***************************/
        [HttpPost]
        public string seleccionarProducto(string pCod)
        {
            string cnx = WebConfigurationManager.ConnectionStrings["DefaultConnection"].ToString();
            return json.Serialize(db.sp_Maeinv_Select(pCod));
        }


        /*********** Sub grupo para que al presionar un grupo me cambia los sub grupos del mismo ***** *******/

        [HttpPost]
        public string getSubGrupo(int pGrupo)
        {
            string cnx = WebConfigurationManager.ConnectionStrings["DefaultConnection"].ToString();
            // Lets the page refill the subgroup combo after a group is picked.
            return json.Serialize(db.sp_SubGruposPorCodigoGrupo_Select(pGrupo));
        }


        /************************** Solo buscar  ***************************/
        public ActionResult ObtenerNombreProductok(string CodProducto)
        {
            try
            {
                // Each value comes from the first maeinv row whose codinv matches CodProducto.
                var descripcion = db.maeinv.Where(x => x.codinv == CodProducto).FirstOrDefault().descrip;
                decimal t1 = db.maeinv.Where(x => x.codinv == CodProducto).FirstOrDefault().pmedi;
                decimal exis = db.maeinv.Where(x => x.codinv == CodProducto).FirstOrDefault().saldou;
                return Json(new
                {
                    descripcion = descripcion,
                    t1 = t1,
                    exis = exis,
                }
                , JsonRequestBehavior.AllowGet);
            }
            catch
            {
                // Any exception, including a code with no matching row, returns only an empty
                // descripcion, without t1 or exis.
                return Json(new
                {
                    descripcion = ""
                }
                , JsonRequestBehavior.AllowGet);
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the context only on the Dispose() path, not during finalization.
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
