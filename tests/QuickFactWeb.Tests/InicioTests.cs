/*
 * Checks the home pages, the pending-transfer JSON, the redirect to login without a session, a
 * failed login and the municipality dropdown. Pages that need a user go through Sitio.Admin(). The
 * login and dropdown checks use Sitio.Cliente().
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static QuickFactWeb.Tests.Sitio;

namespace QuickFactWeb.Tests
{
    public class InicioTests
    {
        [Fact]
        public void InicioAcercaDeYContactoMuestranSusPaginas()
        {
            var c = Sitio.Admin();
            Assert.Contains("Bienvenido, admin", c.Get("/Home/Index"));
            Assert.Contains("Your application description page.", c.Get("/Home/About"));
            Assert.Contains("Your contact page.", c.Get("/Home/Contact"));
        }

        [Fact]
        public void TrasladosPendientesCopiaLosDeValorDosYMarcaEntregadoLosDeUno()
        {
            // The reply carries a user id plus the transfer list. The three concepts must come
            // back in exactly this order. The middle entry reads "entregado" with id 0, while the
            // first keeps its comprobante.
            var json = Json(Sitio.Admin().Get("/Home/metodo_traslado_pendientesenvio"));
            Assert.Equal("6f1c2a9e-0d3b-4c47-9d0a-2b7e5f4c1a01", json.GetProperty("IDUsuario").GetString());
            var lista = json.GetProperty("metodo_traslado_pendientesenvio").EnumerateArray().ToList();
            Assert.Equal(new[] { "Traslado de bebidas", "entregado", "Traslado de limpieza" },
                lista.Select(x => x.GetProperty("concepto").GetString()));
            Assert.Equal("T-1001", lista[0].GetProperty("comprobant").GetString());
            Assert.Equal(0, lista[1].GetProperty("id").GetInt32());
        }

        [Fact]
        public void SinSesionSeEnviaAlInicioDeSesion()
        {
            // GetAsync follows the redirect, so the final request URI shows where an anonymous
            // user lands.
            var r = Sitio.Cliente().GetAsync("/Home/Index").Result;
            Assert.Contains("/Account/Login", r.RequestMessage.RequestUri.ToString());
        }

        [Fact]
        public void ClaveEquivocadaDevuelveElFormularioConElError()
        {
            var html = Sitio.Cliente().Post("/Account/Login", new Dictionary<string, string> { ["UserName"] = "admin", ["Password"] = "otra" });
            // The error text comes HTML-encoded, and the login form is rendered again with its
            // Password field.
            Assert.Contains("Usuario o contrase&#241;a no v&#225;lidos.", html);
            Assert.Contains("name=\"Password\"", html);
        }

        [Fact]
        public void MunicipiosDelDepartamentoConElElegidoMarcado()
        {
            // Department 2 is asked for with municipality 5 selected. Soyapango must be absent
            // because only that department's municipalities are listed.
            var html = Sitio.Cliente().Get("/MunicipioDrop/_munic?idDept=2&idMunic=5&name=municipio");
            Assert.Contains("name=\"municipio\"", html);
            Assert.Contains("<option value=\"4\">Santa Tecla</option>", html);
            Assert.Contains("<option selected=\"selected\" value=\"5\">Antiguo Cuscatlan</option>", html);
            Assert.DoesNotContain("Soyapango", html);
        }
    }
}
