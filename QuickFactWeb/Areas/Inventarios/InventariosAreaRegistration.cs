using System.Web.Mvc;
namespace QuickFactWeb.Areas.Inventarios
{
    public class InventariosAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "Inventarios";
            }
        }
        public override void RegisterArea(AreaRegistrationContext context)
        {
            context.MapRoute(
                "Inventarios_default",
                "Inventarios/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
