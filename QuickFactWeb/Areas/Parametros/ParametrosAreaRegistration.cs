/*
 * Registers the Parametros MVC area, so that URLs under Parametros/ are routed to controllers in
 * this area.
 */
using System.Web.Mvc;
namespace QuickFactWeb.Areas.Parametros
{
    public class ParametrosAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
		{
            get 
            {
                return "Parametros";
            }
        }
        public override void RegisterArea(AreaRegistrationContext context) 
        {
            // The controller segment is required, action defaults to Index and id is optional, so
            // Parametros/Caja resolves to Caja's Index.
            context.MapRoute(
                "Parametros_default",
                "Parametros/{controller}/{action}/{id}",
                new {action= "Index", id = UrlParameter.Optional }
            );
        }
    }
}
