// Sign-in stand-in: plain Forms authentication against the <credentials> in Web.config. The
// ticket's UserData carries the user's Users.Id, which IdentityExtensions.GetUserId returns.
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using QuickFactWeb.Models;

namespace QuickFactWeb.Controllers
{
    public class AccountController : Controller
    {
        [HttpGet]
        public ActionResult Login(string returnUrl)
        {
            ViewBag.ReturnUrl = returnUrl;
            return View(new LoginViewModel());
        }

        [HttpPost]
        public ActionResult Login(LoginViewModel model, string returnUrl)
        {
            if (ModelState.IsValid && FormsAuthentication.Authenticate(model.UserName, model.Password))
            {
                string idUsuario;
                using (var db = new QuickFact_Entities())
                {
                    idUsuario = db.Users.Where(x => x.UserName == model.UserName).Select(x => x.Id).FirstOrDefault();
                }
                var ticket = new FormsAuthenticationTicket(1, model.UserName, DateTime.Now,
                    DateTime.Now.Add(FormsAuthentication.Timeout), false, idUsuario ?? "");
                var cookie = new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket));
                cookie.HttpOnly = true;
                Response.Cookies.Add(cookie);
                if (Url.IsLocalUrl(returnUrl))
                {
                    return Redirect(returnUrl);
                }
                return RedirectToAction("Index", "Home");
            }
            ModelState.AddModelError("", "Usuario o contraseña no válidos.");
            ViewBag.ReturnUrl = returnUrl;
            return View(model);
        }

        public ActionResult LogOff()
        {
            FormsAuthentication.SignOut();
            return RedirectToAction("Login");
        }
    }
}
