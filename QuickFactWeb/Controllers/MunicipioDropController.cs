using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuickFactWeb.Models;

namespace QuickFactWeb.Controllers
{
    public class MunicipioDropController : Controller
    {
        /// <summary>
        /// Builds the options for a municipality dropdown limited to department idDept,
        /// preselecting idMunic when given; name goes to the view unchanged.
        /// </summary>
        public ActionResult _munic(int idDept, int? idMunic, string name)
        {
            ViewBag.name = name;

            using (var _ctx = new QuickFact_Entities())
            {
                // ToList runs the query before the context is disposed; a department with no
                // municipalities gives an empty list.
                List<municipios> municipiosDepto = _ctx.municipios.Where(p => p.coddepto == idDept).ToList();
                // Option values come from "id" and texts from "nombre"; a null idMunic selects
                // nothing.
                ViewBag.munic = new SelectList(municipiosDepto, "id", "nombre", idMunic);
            }
            return PartialView();
        }
    }
}
