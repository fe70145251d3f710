/*
 * Exercises two inventory report pages, the two-month sales comparison and sales grouped by
 * product, over HTTP against the seeded site data. Each test gets a client from Sitio and either
 * loads an Index page or posts a form built by F to a lookup action. It then parses the reply with
 * Json and checks fields of the seeded products, groups and warehouses. The Index tests compare
 * the administrator with the bodega1 login, which must be offered only its own warehouse. Tests
 * share nothing but the seeded rows, so their order does not matter.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static QuickFactWeb.Tests.Sitio;

namespace QuickFactWeb.Tests
{
    public class InventariosReportesTests
    {
        /// <summary>
        /// Route prefixes that action names are appended to directly, which is why each ends with a
        /// slash.
        /// </summary>
        const string C = "/Inventarios/frm_rptComparativoVentaDosMeses/";
        const string V = "/Inventarios/frm_rptVentasAgrupadasPorProducto/";

        /// <summary>
        /// Collects the codinv of every element of a JSON array reply; it throws if the reply is
        /// not an array or an element has no codinv.
        /// </summary>
        static List<string> Codigos(string texto) =>
            Json(texto).EnumerateArray().Select(x => x.GetProperty("codinv").GetString()).ToList();

        /// <summary>
        /// Builds form fields from alternating name and value arguments, e.g. F("pCod", "ABA-0001")
        /// gives one field pCod = ABA-0001. An odd count throws on the last name's missing value,
        /// and a repeated name keeps its last value.
        /// </summary>
        static Dictionary<string, string> F(params string[] kv)
        {
            var d = new Dictionary<string, string>();
            for (int i = 0; i < kv.Length; i += 2) d[kv[i]] = kv[i + 1];
            return d;
        }

        [Fact]
        public void ComparativoIndexMuestraBodegasSegunElAdministrador()
        {
            var admin = Sitio.Admin().Get(C + "Index");
            Assert.Contains("Comparativo de Venta de Dos Meses", admin);
            Assert.Contains("Comercial La Esperanza", admin);
            Assert.Contains("0614-010190-101-1", admin);
            Assert.Contains(">Lubricantes</option>", admin);
            Assert.Contains("Administrador: puede elegir cualquier bodega", admin);
            Assert.Contains(">Bodega Central</option>", admin);
            Assert.Contains(">Sucursal Norte</option>", admin);

            // The bodega1 login gets the restricted selector: its own Sucursal Norte is offered,
            // Bodega Central is not.
            var otro = Sitio.Cliente("bodega1", "bodega123").Get(C + "Index");
            Assert.Contains("Solo su bodega", otro);
            Assert.Contains(">Sucursal Norte</option>", otro);
            Assert.DoesNotContain(">Bodega Central</option>", otro);
        }

        [Fact]
        public void ComparativoBuscarProductoPorCodigoOPorDescripcion()
        {
            var c = Sitio.Admin();
            // pTipo 1 searches by code prefix, so ABA-000 matches ABA-0001 and ABA-0003 but not
            // LUB-0001.
            var porCodigo = Codigos(c.Post(C + "buscarProducto", F("pTipo", "1", "pCod", "ABA-000", "pDesc", "")));
            Assert.Contains("ABA-0001", porCodigo);
            Assert.Contains("ABA-0003", porCodigo);
            Assert.DoesNotContain("LUB-0001", porCodigo);
            // pTipo 2 searches by description text; each match also carries saldou and prec1,
            // checked here for ABA-0003.
            var porDescripcion = Json(c.Post(C + "buscarProducto", F("pTipo", "2", "pCod", "", "pDesc", "lata 5 oz")));
            // Single throws unless exactly one returned row has this code.
            var atun = porDescripcion.EnumerateArray().Single(x => x.GetProperty("codinv").GetString() == "ABA-0003");
            Assert.Equal(120m, atun.GetProperty("saldou").GetDecimal());
            Assert.Equal(1.5m, atun.GetProperty("prec1").GetDecimal());
        }

        [Fact]
        public void ComparativoSeleccionarProducto()
        {
            var p = Json(Sitio.Admin().Post(C + "seleccionarProducto", F("pCod", "ABA-0001")))[0];
            Assert.Equal("Arroz blanco 1 libra", p.GetProperty("descrip").GetString());
            Assert.Equal(0.45m, p.GetProperty("pmedi").GetDecimal());
        }

        [Fact]
        public void ComparativoGetSubGrupoDevuelveLosDelGrupo()
        {
            var subs = Json(Sitio.Admin().Post(C + "getSubGrupo", F("pGrupo", "2"))).EnumerateArray().ToList();
            Assert.Contains(subs, x => x.GetProperty("descripcion").GetString() == "Granos basicos");
            Assert.Contains(subs, x => x.GetProperty("descripcion").GetString() == "Enlatados");
            Assert.All(subs, x => Assert.Equal(2, x.GetProperty("idlinea").GetInt32()));
        }

        [Fact]
        public void ComparativoObtenerNombreProducto()
        {
            var c = Sitio.Admin();
            var p = Json(c.Get(C + "ObtenerNombreProductok?CodProducto=LUB-0001"));
            Assert.Equal("Aceite de motor 20W50 galon", p.GetProperty("descripcion").GetString());
            Assert.Equal(12.5m, p.GetProperty("t1").GetDecimal());
            Assert.Equal(30m, p.GetProperty("exis").GetDecimal());
            // An unknown code still returns an object, but with an empty descripcion and no t1
            // property at all, so a reader must test for the property before using it.
            var nada = Json(c.Get(C + "ObtenerNombreProductok?CodProducto=NO-EXISTE"));
            Assert.Equal("", nada.GetProperty("descripcion").GetString());
            Assert.False(nada.TryGetProperty("t1", out _));
        }

        [Fact]
        public void VentasIndexMuestraCajasYBodegasSegunElAdministrador()
        {
            var admin = Sitio.Admin().Get(V + "Index");
            Assert.Contains("Ventas Agrupadas por Producto", admin);
            Assert.Contains("Comercial La Esperanza", admin);
            Assert.Contains(">Caja principal Bodega Central</option>", admin);
            Assert.Contains(">Caja Sucursal Norte</option>", admin);
            Assert.Contains("Administrador: puede elegir cualquier bodega", admin);
            Assert.Contains(">Bodega Central</option>", admin);

            var otro = Sitio.Cliente("bodega1", "bodega123").Get(V + "Index");
            Assert.Contains("Solo su bodega", otro);
            Assert.Contains(">Sucursal Norte</option>", otro);
            Assert.DoesNotContain(">Bodega Central</option>", otro);
        }

        [Fact]
        public void VentasBuscarProducto()
        {
            // Searching for detergente must find LIM-0001 and leave out rice, showing the reply is
            // filtered rather than the whole catalog.
            var codigos = Codigos(Sitio.Admin().Post(V + "buscarProducto", F("pTipo", "2", "pCod", "", "pDesc", "detergente")));
            Assert.Contains("LIM-0001", codigos);
            Assert.DoesNotContain("ABA-0001", codigos);
        }

        [Fact]
        public void VentasSeleccionarProducto()
        {
            var p = Json(Sitio.Admin().Post(V + "seleccionarProducto", F("pCod", "LIM-0001")))[0];
            Assert.Equal("Detergente en polvo 1 kg", p.GetProperty("descrip").GetString());
            Assert.Equal(2.95m, p.GetProperty("prec1").GetDecimal());
        }

        [Fact]
        public void VentasObtenerDatosProducto()
        {
            var c = Sitio.Admin();
            var p = Json(c.Post(V + "ObtenerDatosProducto", F("cod", "ABA-0002")));
            Assert.Equal("Frijol rojo 1 libra", p.GetProperty("descripcion").GetString());
            Assert.Equal(1.25m, p.GetProperty("precio").GetDecimal());
            // Unlike ObtenerNombreProductok, an unknown code here still returns precio, set to 0,
            // instead of leaving the price out.
            var nada = Json(c.Post(V + "ObtenerDatosProducto", F("cod", "NO-EXISTE")));
            Assert.Equal("", nada.GetProperty("descripcion").GetString());
            Assert.Equal(0m, nada.GetProperty("precio").GetDecimal());
        }
    }
}
