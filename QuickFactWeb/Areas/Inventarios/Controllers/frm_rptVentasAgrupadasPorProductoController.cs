/*
 * Serves the page for the sales report grouped by product and the product lookups its page calls
 * by POST. Index fills ViewBag with the option's name, the system constants, the cash registers
 * and the warehouses the signed-in user may pick. The other actions query the same database
 * context and return product data as JSON. The context lives as long as the controller and is
 * released in Dispose.
 */
namespace QuickFactWeb.Areas.Inventarios.Controllers
{
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using QuickFactWeb.Models;
    using System.Web.Script.Serialization;
    using Zalvera.Entidades;
    using Zalvera.Herramientas;
    using Microsoft.AspNet.Identity;

    [Authorize]
    public class frm_rptVentasAgrupadasPorProductoController : Controller
    {
        /// <summary>
        /// Shared by every action; released only through Dispose.
        /// </summary>
        private QuickFact_Entities db = new QuickFact_Entities();
        JavaScriptSerializer json = new JavaScriptSerializer();

        // GET: Areas/Inventarios/frm_rptVentasAgrupadasPorProducto
        [HttpGet]
        public ActionResult Index()
        {
            ViewBag.nombre = db.sp_RegistroOpcionesPorControlador_Select("frm_rptVentasAgrupadasPorProducto").SingleOrDefault();

            //constantes del sistema
            string cnn = ConfigurationManager.ConnectionStrings["DefaultConnection"].ToString();
            //constantes
            var dlOContantes = new dlConstantes(cnn);
            ConstantesDelSistema constantes = dlOContantes.Obtener();
            ViewBag.Constantes = constantes;

            ViewBag.Cajas = db.sp_Cajas_Select(0).ToList();

            // The signed-in user's row decides both the admin flag and which warehouse is shown.
            string usuarioBodega = User.Identity.GetUserName();
            int? bodega = db.Users.Where(x => x.UserName == usuarioBodega).SingleOrDefault().IdBodega;
            Users u = db.Users.Where(x => x.UserName == usuarioBodega).SingleOrDefault();

            // Only EsAdministrador equal to 1 sets ViewBag.super and lists all warehouses. Anyone
            // else gets just the warehouse whose id matches their IdBodega, e.g. IdBodega 3 gives
            // a one-item list, or an empty list when no warehouse has id 3.
            if (u.EsAdministrador == 1 && u.EsAdministrador != null)
            {
                ViewBag.super = 1;
                ViewBag.Bodegas = db.sp_Bodega_Select(0).ToList();
            }
            else
            {
                ViewBag.Bodegas = db.sp_Bodega_Select(0).Where(x => x.id == bodega).ToList();
            }
            return View();
        }

        [HttpPost]
        public string buscarProducto(int pTipo, string pCod, string pDesc)
        {
            string cnn = ConfigurationManager.ConnectionStrings["DefaultConnection"].ToString();
            // The stored procedure result is turned into a JSON string and returned as the raw
            // response body.
            return json.Serialize(db.sp_MaeinvTotal(pTipo,pCod, pDesc));
        }

        [HttpPost]
        public string seleccionarProducto(string pCod)
        {
            string cnn = ConfigurationManager.ConnectionStrings["DefaultConnection"].ToString();
            return json.Serialize(db.sp_Maeinv_Select(pCod));

        }

        public JsonResult ObtenerDatosProducto(string cod)
        {

            try
            {
                // An unknown code makes m null, so reading descrip throws and the catch returns an
                // empty description with price 0.
                var m = db.sp_Maeinv_Select(cod).FirstOrDefault();
                var desc = m.descrip;
                var precio = m.prec1;
                return Json(new { descripcion = desc, precio = precio, });

            }
            catch (Exception)
            {
                return Json(new { descripcion = "", precio = 0d });
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The context is released only on explicit disposal, not from a finalizer.
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }
    }
}
