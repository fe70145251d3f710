/*
 * Integration tests that drive the frm_Quedans pages over HTTP through the admin client from
 * Sitio, then check the returned HTML or JSON and read rows back with Sql. Proveedor inserts a
 * supplier with a fresh code and three payables. Cabecera and Detalle build the posted form
 * fields. Quedan combines them and posts to Guardar, so most tests start from their own saved
 * record. Only the Index, correlative and supplier lookup tests read seeded rows such as PROV01,
 * PROV03 and branch 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static QuickFactWeb.Tests.Sitio;

namespace QuickFactWeb.Tests
{
    public class QuedansTests
    {
        const string B = "/CuentasPorPagar/frm_Quedans/";

        /// <summary>A supplier of its own with two open payables and a paid one; returns its code and the payable ids.</summary>
        static (string cod, int cta1, int cta2) Proveedor()
        {
            // "T" plus the first 8 hex digits of a new GUID gives a 9-character code that is new
            // on every call, so repeated or parallel runs never share a supplier.
            var cod = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Sql("INSERT INTO proveedores (Codigo, nombre) VALUES (@p0, @p1)", cod, "Proveedor " + cod);
            int Cta(string comp, decimal saldo)
            {
                Sql("INSERT INTO cxp_head (fecha, comprobant, codigo, nombre, monto, plazo, saldo, anulado) " +
                    "VALUES ('2026-10-01', @p0, @p1, 'x', @p2, 30, @p2, 0)", comp, cod, saldo);
                // Since the code is new, MAX(id) over its payables is the row just inserted, as
                // long as ids grow with each insert.
                return Convert.ToInt32(Sql("SELECT MAX(id) FROM cxp_head WHERE codigo = @p0", cod));
            }
            var a = Cta("7001", 100m);
            var b = Cta("7002", 250.5m);
            // This zero-balance payable is never returned. It exists so the listing test can check
            // that payables without a balance are left out.
            Cta("7003", 0m);
            return (cod, a, b);
        }

        /// <summary>
        /// Header fields are named "objeto.*" for the model binder. The due date is the start date
        /// plus plazo: 2026-11-10 + 15 days = 2026-11-25.
        /// </summary>
        static Dictionary<string, string> Cabecera(string cod, string valor) => new()
        {
            ["objeto.proveedor"] = cod, ["objeto.fecha_head"] = "2026-11-10", ["objeto.fechavence"] = "2026-11-25",
            ["objeto.plazo"] = "15", ["objeto.valor"] = valor, ["objeto.comprob_head"] = "0", ["objeto.idbodega"] = "1",
        };

        /// <summary>
        /// Writes row i of the list arr (detalle or detalle2) using indexed names. When sel is
        /// false the seleccionar key is left out entirely, as an unchecked checkbox would be, so
        /// the row is posted but not chosen.
        /// </summary>
        static void Detalle(Dictionary<string, string> f, string arr, int i, bool sel, string comp, string monto, int cta)
        {
            if (sel) f[$"{arr}[{i}].seleccionar"] = "true";
            f[$"{arr}[{i}].comprob_det"] = comp; f[$"{arr}[{i}].monto"] = monto;
            f[$"{arr}[{i}].fecha_det"] = "2026-10-01"; f[$"{arr}[{i}].idcuenta"] = cta.ToString();
        }

        /// <summary>Saves a quedan holding only the first payable; returns its id.</summary>
        static (int id, string cod, int cta1, int cta2) Quedan()
        {
            var (cod, a, b) = Proveedor();
            var f = Cabecera(cod, "100");
            Detalle(f, "detalle", 0, true, "7001", "100", a);
            Detalle(f, "detalle", 1, false, "7002", "250.5", b);
            // Guardar answers with the new id as plain text. A valor of 100 matches the only
            // selected payable.
            return (int.Parse(Sitio.Admin().Post(B + "Guardar", f)), cod, a, b);
        }

        [Fact]
        public void IndexMuestraTituloUsuarioYBodegas()
        {
            var html = Sitio.Admin().Get(B + "Index");
            Assert.Contains("<h2>Quedans</h2>", html);
            Assert.Contains("Usuario: admin", html);
            Assert.Contains("<option value=\"2\">Sucursal Norte</option>", html);
        }

        [Fact]
        public void ObtenercorrelDaElNumeroDelCorrelativoQuedan()
        {
            var esperado = Convert.ToInt32(Sql("SELECT Correlativo FROM Correlativos WHERE TipoCorrel = 'Quedan'"));
            var json = Json(Sitio.Admin().Get(B + "obtenercorrel"));
            Assert.Equal(esperado, json.GetProperty("correlativo").GetInt32());
        }

        [Fact]
        public void ListaCuentasPorPagarMuestraSoloLasQueTienenSaldo()
        {
            var (cod, a, b) = Proveedor();
            var html = Sitio.Admin().Get(B + "ListaCuentasPorPagar?CodProveedor=" + cod + "&idbodega=2");
            Assert.Contains($"name=\"detalle[0].idcuenta\" value=\"{a}\"", html);
            Assert.Contains($"name=\"detalle[1].idcuenta\" value=\"{b}\"", html);
            Assert.Contains("<td>7002</td>", html);
            // 7003 is the zero-balance payable, so its comprobant must not appear anywhere on the
            // page.
            Assert.DoesNotContain("7003", html);
            Assert.Contains("name=\"objeto.idbodega\" value=\"2\"", html);
        }

        [Fact]
        public void GuardarGrabaLosDetallesElegidosYAvanzaElCorrelativo()
        {
            var antes = Convert.ToInt32(Sql("SELECT Correlativo FROM Correlativos WHERE TipoCorrel = 'Quedan'"));
            var (id, cod, a, _) = Quedan();
            // The stored comprob equals the correlative read before saving, and the correlative is
            // larger afterwards, so Guardar takes the current number and then advances it.
            Assert.Equal(antes, Convert.ToInt32(Sql("SELECT comprob FROM quedanhead WHERE id = @p0", id)));
            Assert.True(Convert.ToInt32(Sql("SELECT Correlativo FROM Correlativos WHERE TipoCorrel = 'Quedan'")) > antes);
            // Only the selected row is stored: exactly one detail for this supplier, and it points
            // at the first payable.
            Assert.Equal(a, Convert.ToInt32(Sql("SELECT MAX(idcuenta) FROM quedandet WHERE idhead = @p0", id)));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM quedandet WHERE idhead = @p0 AND codprov = @p1", id, cod)));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM Bitacora WHERE Controlador = 'frm_Quedans' " +
                "AND Accion = 'Guardar' AND Descripcion = @p0", "Guardar Nuevo proveedor " + id)));
        }

        [Fact]
        public void ListaMuestraLosQuedansConElNombreDelProveedor()
        {
            var (id, cod, _, _) = Quedan();
            var html = Sitio.Admin().Get(B + "Lista");
            Assert.Contains($"<td>{id}</td>", html);
            Assert.Contains("<td>Proveedor " + cod + "</td>", html);
        }

        [Fact]
        public void EditarMuestraLosDetallesYLasCuentasDisponibles()
        {
            var (id, cod, a, b) = Quedan();
            var html = Sitio.Admin().Get(B + "Editar/" + id);
            Assert.Contains("Proveedor: " + cod + " - Proveedor " + cod, html);
            Assert.Contains($"name=\"detalle[0].idcuenta\" value=\"{a}\"", html);
            // Editar lists payables already in the record under detalle and the remaining open
            // ones under detalle2. The paid payable appears in neither.
            Assert.Contains($"name=\"detalle2[0].idcuenta\" value=\"{b}\"", html);
            Assert.DoesNotContain("detalle[1]", html);
            Assert.Contains("<option selected=\"selected\" value=\"1\">Bodega Central</option>", html);
        }

        [Fact]
        public void ModificarCambiaLaCabeceraYReemplazaLosDetalles()
        {
            var (id, cod, a, b) = Quedan();
            var f = Cabecera(cod, "250.5");
            // The first payable is now unselected and the detalle2 row is selected. Afterwards
            // exactly one detail remains, for b, so the old details were replaced rather than
            // added to.
            Detalle(f, "detalle", 0, false, "7001", "100", a);
            Detalle(f, "detalle2", 0, true, "7002", "250.5", b);
            Assert.Equal(id.ToString(), Sitio.Admin().Post(B + "Modificar/" + id, f));
            Assert.Equal(250.5m, Convert.ToDecimal(Sql("SELECT valor FROM quedanhead WHERE id = @p0", id)));
            Assert.Equal(b, Convert.ToInt32(Sql("SELECT MAX(idcuenta) FROM quedandet WHERE idhead = @p0", id)));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM quedandet WHERE idhead = @p0", id)));
        }

        [Fact]
        public void AnularMarcaElQuedanComoAnulado()
        {
            var (id, _, _, _) = Quedan();
            Assert.Equal(id.ToString(), Sitio.Admin().Post(B + "Anular", new() { ["id"] = id.ToString() }));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT anulado FROM quedanhead WHERE id = @p0", id)));
        }

        [Fact]
        public void ObtenerDatosProveedorPorCodigoYDesconocidoEnBlanco()
        {
            var c = Sitio.Admin();
            Assert.Equal("{\"nombre\":\"Gasolinera La Ceiba\"}", c.Post(B + "ObtenerDatosProveedor", new() { ["cod"] = "PROV03" }));
            // A known code returns only nombre, while an unknown one returns empty nit, nrc and
            // nombre, so the two answers differ in shape.
            Assert.Equal("{\"nit\":\"\",\"nrc\":\"\",\"nombre\":\"\"}", c.Post(B + "ObtenerDatosProveedor", new() { ["cod"] = "NOEXISTE" }));
        }

        [Fact]
        public void ObtenerDatosProveedormBuscaPorParteDelNombre()
        {
            var lista = Json(Sitio.Admin().Post(B + "ObtenerDatosProveedorm", new() { ["nombre"] = "El Sol" })).EnumerateArray().ToList();
            // The search may return several suppliers, so PROV01 is picked by Codigo. The property
            // count then pins the full shape of each returned object.
            var p = Assert.Single(lista, x => x.GetProperty("Codigo").GetString() == "PROV01");
            Assert.Equal("Distribuidora El Sol, S.A. de C.V.", p.GetProperty("nombre").GetString());
            Assert.Equal(30, p.GetProperty("PLAZO").GetInt32());
            Assert.Equal(42, p.EnumerateObject().Count());
        }

        [Fact]
        public void CalcFechasSumaLosDias()
        {
            // 2026-01-25 plus 10 days crosses the month end and gives 2026-02-04.
            Assert.Equal("{\"fechasd\":\"2026-02-04\"}", Sitio.Admin().Get(B + "CalcFechas?fechainicio=2026-01-25&dias=10"));
        }
    }
}
