/*
 * Checks the maintenance screen for other purchases by posting its forms as the administrator and
 * reading otras_compras, gldet, glhead and cxp_head with Sql. Compra builds a complete purchase
 * form for provider PROV02 in warehouse 2, and Crear posts it and finds the saved id by document
 * number. Contable builds the follow-up form whose posting creates the ledger entry and the
 * payable. Editing, posting and voiding all start from a purchase created in the same test, and
 * Nuevo gives each one a fresh document number. Closed periods come from FechasCierres rows that
 * the tests insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static QuickFactWeb.Tests.Sitio;

namespace QuickFactWeb.Tests
{
    public class OtrasComprasTests
    {
        const string B = "/Parametros/frm_MantenimientoOtrasCompras/";

        /// <summary>
        /// Default form with taxed 100, IVA 13, exempt 5 and retention 1, giving total 117 = 100 +
        /// 13 + 5 − 1. Only fecha_ing is moved into a closed period by the tests that expect a
        /// refusal.
        /// </summary>
        static Dictionary<string, string> Compra(string comprob, string fechaIng = "2026-11-12") => new()
        {
            ["comprob"] = comprob, ["tipodoc"] = "2", ["fecha"] = "2026-11-10", ["fecha_ing"] = fechaIng, ["idbodega"] = "2",
            ["codprov"] = "PROV02", ["plazo"] = "15", ["grab_sin_iva"] = "100", ["val_iva"] = "13", ["iva_ret"] = "1",
            ["iva_per"] = "0", ["fovial"] = "0", ["ecotrans"] = "0", ["exenta"] = "5", ["nosujeto"] = "0", ["total"] = "117",
            ["ctacargo"] = "610107", ["ctaabono"] = "210101", ["ctaexenta"] = "610106", ["numretencion"] = "0",
            ["Concepto"] = "Reparacion " + comprob,
        };

        /// <summary>Saves a purchase through Crear; returns the redirected page and the new id (0 when none).</summary>
        static (string html, int id) Crear(Dictionary<string, string> f)
        {
            var html = Sitio.Admin().Post(B + "Crear", f);
            // Crear's reply carries no id, so the highest id with this document number is read;
            // with no row the query gives DBNull, mapped to 0.
            var id = Sql("SELECT MAX(id) FROM otras_compras WHERE comprob = @p0", f["comprob"]);
            return (html, id is DBNull ? 0 : Convert.ToInt32(id));
        }

        /// <summary>
        /// "OC" plus the first eight hex characters of a new GUID, unique per call.
        /// </summary>
        static string Nuevo() => "OC" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Posting form for a payable of 117 to PROV02 in warehouse 2, matching the purchase that
        /// Compra builds.
        /// </summary>
        static Dictionary<string, string> Contable(int id, string comprob) => new()
        {
            ["id"] = id.ToString(), ["comprobante"] = comprob, ["nombrep"] = "Servicios Electricos del Pacifico",
            ["comprob"] = comprob, ["fecha_ing"] = "2026-11-12", ["bodega_cxp"] = "2", ["fecha_cxp"] = "2026-11-10",
            ["codigo_cxp"] = "PROV02", ["gravado_cxp"] = "100", ["iva_cxp"] = "13", ["monto_cxp"] = "117", ["plazo_cxp"] = "15",
        };

        [Fact]
        public void IndexMuestraTituloTiposDeDocumentoYBodegas()
        {
            var html = Sitio.Admin().Get(B + "Index");
            Assert.Contains("<h2>Mantenimiento de Otras Compras</h2>", html);
            Assert.Contains("<option value=\"1\">Factura</option>", html);
            Assert.Contains("<option value=\"1\">Bodega Central</option>", html);
        }

        [Fact]
        public void CrearGuardaLaCompraYLaListaLaMuestra()
        {
            var comprob = Nuevo();
            var (html, id) = Crear(Compra(comprob));
            Assert.Contains("El resgitro ha sido guardado con exito", html);
            Assert.True(id > 0);
            var lista = Sitio.Admin().Get(B + "Lista?desde=2026-11-01&hasta=2026-11-10");
            Assert.Contains($"<td>{comprob}</td>", lista);
            Assert.Contains("<td>Servicios Electricos del Pacifico</td>", lista);
            // Lista filters on fecha (2026-11-10), not fecha_ing (2026-11-12), so the later range
            // does not list the purchase.
            Assert.DoesNotContain(comprob, Sitio.Admin().Get(B + "Lista?desde=2026-11-11&hasta=2026-11-30"));
        }

        [Fact]
        public void CrearEnPeriodoCerradoSeRechazaConElMotivo()
        {
            // The closing row is added only when absent, so repeated runs do not duplicate it, and
            // it is left in place.
            Sql("INSERT INTO FechasCierres (IdBodega, Fecha, Motivo) SELECT 2, '2000-12-31', 'prueba' " +
                "WHERE NOT EXISTS (SELECT 1 FROM FechasCierres WHERE IdBodega = 2 AND Fecha = '2000-12-31')");
            var comprob = Nuevo();
            var (html, id) = Crear(Compra(comprob, "2000-06-30"));
            // The page gives the reason and no row is saved, so Crear returns id 0.
            Assert.Contains("El resgitro No ha sido guardado  porque El periodo esta cerrado", html);
            Assert.Equal(0, id);
        }

        [Fact]
        public void CalculosDaIvaValorConIvaRetencionYTotal()
        {
            var json = Json(Sitio.Admin().Get(B + "Calculos?pValor=100"));
            // For 100: IVA 13, 113 with IVA, retention 1, and total 112 = 113 − 1.
            Assert.Equal(13, json.GetProperty("iva").GetDouble());
            Assert.Equal(113, json.GetProperty("masiva").GetDouble());
            Assert.Equal(1, json.GetProperty("retencion").GetDouble());
            Assert.Equal(112, json.GetProperty("total").GetDouble());
        }

        [Fact]
        public void DetallesMuestraLaCompraConElNombreDelProveedor()
        {
            var comprob = Nuevo();
            var f = Compra(comprob);
            f["fecha"] = DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"); // after today: found by id whatever its date
            var (_, id) = Crear(f);
            var html = Sitio.Admin().Get(B + "Detalles/" + id);
            Assert.Contains($"Compra {id} - comprobante {comprob}", html);
            Assert.Contains("Proveedor: PROV02 - Servicios Electricos del Pacifico", html);
            // Detalles preselects the stored warehouse 2 and shows amounts with two decimals.
            Assert.Contains("<option selected=\"selected\" value=\"2\">Sucursal Norte</option>", html);
            Assert.Contains("name=\"grab_sin_iva\" value=\"100.00\"", html);
        }

        [Fact]
        public void EditarCambiaLaCompra()
        {
            var comprob = Nuevo();
            var (_, id) = Crear(Compra(comprob));
            var f = Compra(comprob);
            f["id"] = id.ToString(); f["Concepto"] = "Cambiado " + comprob; f["total"] = "120";
            var json = Json(Sitio.Admin().Post(B + "Editar/" + id, f));
            // On success Editar returns the same id under partida and an empty mensaje.
            Assert.Equal(id, json.GetProperty("partida").GetInt32());
            Assert.Equal("", json.GetProperty("mensaje").GetString());
            Assert.Equal("Cambiado " + comprob, Sql("SELECT concepto FROM otras_compras WHERE id = @p0", id));
            Assert.Equal(120m, Convert.ToDecimal(Sql("SELECT total FROM otras_compras WHERE id = @p0", id)));
        }

        [Fact]
        public void ContabilizarGeneraLaPartidaCuadradaYLaCuentaPorPagar()
        {
            var comprob = Nuevo();
            var (_, id) = Crear(Compra(comprob));
            var json = Json(Sitio.Admin().Post(B + "Contabilizar/" + id, Contable(id, comprob)));
            Assert.Equal("", json.GetProperty("mensaje").GetString());
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT aplicado FROM otras_compras WHERE id = @p0", id)));
            var partida = Convert.ToInt32(Sql("SELECT idpartida FROM otras_compras WHERE id = @p0", id));
            // Charges total 118 = taxed 100 + IVA 13 + exempt 5; credits also total 118, of which
            // 117 goes to 210101, leaving 1 on other accounts.
            Assert.Equal(118m, Convert.ToDecimal(Sql("SELECT SUM(cargo) FROM gldet WHERE idhead = @p0", partida)));
            Assert.Equal(118m, Convert.ToDecimal(Sql("SELECT SUM(abono) FROM gldet WHERE idhead = @p0", partida)));
            Assert.Equal(117m, Convert.ToDecimal(Sql("SELECT abono FROM gldet WHERE idhead = @p0 AND cuenta = '210101'", partida)));
            Assert.Equal(117m, Convert.ToDecimal(Sql("SELECT saldo FROM cxp_head WHERE idfact = @p0 AND codigo = 'PROV02' " +
                "AND comprobant = @p1", id, comprob)));
        }

        [Fact]
        public void BuscarCuentasPorDescripcionLuegoPorCodigoYSinResultadoFalse()
        {
            var c = Sitio.Admin();
            // A matching description wins: it returns only that account even though its code lacks
            // the 6101 prefix. With an empty description the 6101 prefix is searched instead, and
            // no match at all returns false.
            var porDescrip = c.Post(B + "buscar", new() { ["cuenta"] = "6101", ["descrip"] = "credito fiscal" });
            Assert.Equal("[{\"CUENTA\":\"110501\",\"DESCRIP\":\"IVA Credito Fiscal\"}]", porDescrip);
            Assert.Contains("\"CUENTA\":\"610106\"", c.Post(B + "buscar", new() { ["cuenta"] = "6101", ["descrip"] = "" }));
            Assert.Equal("false", c.Post(B + "buscar", new() { ["cuenta"] = "999999", ["descrip"] = "" }));
        }

        [Fact]
        public void ObtenerDatosProveedorPorCodigoYDesconocidoEnBlanco()
        {
            var c = Sitio.Admin();
            Assert.Equal("{\"nombre\":\"Servicios Electricos del Pacifico\"}", c.Post(B + "ObtenerDatosProveedor", new() { ["cod"] = "PROV02" }));
            // An unknown code returns an object with blank codigo, neumonico and nombre rather
            // than an error.
            Assert.Equal("{\"codigo\":\"\",\"neumonico\":\"\",\"nombre\":\"\"}", c.Post(B + "ObtenerDatosProveedor", new() { ["cod"] = "NOEXISTE" }));
        }

        [Fact]
        public void ObtenerDatosProveedormBuscaPorParteDelNombre()
        {
            var lista = Json(Sitio.Admin().Post(B + "ObtenerDatosProveedorm", new() { ["nombre"] = "ceiba" })).EnumerateArray().ToList();
            Assert.Contains(lista, x => x.GetProperty("Codigo").GetString() == "PROV03");
        }

        [Fact]
        public void AnularOtrasComprasAnulaLaCompraSuPartidaYSuCuentaPorPagar()
        {
            var comprob = Nuevo();
            var (_, id) = Crear(Compra(comprob));
            Sitio.Admin().Post(B + "Contabilizar/" + id, Contable(id, comprob));
            // Voiding marks the purchase, its ledger entry with origen OtrasCompras, and its
            // payable as anulado.
            var json = Sitio.Admin().Post(B + "AnularOtrasCompras", new() { ["IdHead"] = id.ToString(), ["Bodega"] = "2" });
            Assert.Equal("{\"Success\":\"Compra Anulada Correctamente\"}", json);
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT anulado FROM otras_compras WHERE id = @p0", id)));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT anulado FROM glhead WHERE origen = 'OtrasCompras' AND idorigen = @p0", id)));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT anulado FROM cxp_head WHERE idfact = @p0 AND comprobant = @p1", id, comprob)));

            var viejo = Nuevo(); // entered in a period that is closed afterwards
            var (_, idViejo) = Crear(Compra(viejo, "2001-03-15"));
            // Closing the period after the purchase was saved makes voiding refuse it; Motivo
            // holds the document number, so finally removes only this row.
            Sql("INSERT INTO FechasCierres (IdBodega, Fecha, Motivo) VALUES (2, '2001-03-31', @p0)", viejo);
            try
            {
                Assert.Contains("El periodo esta cerrado", Sitio.Admin().Post(B + "AnularOtrasCompras", new() { ["IdHead"] = idViejo.ToString(), ["Bodega"] = "2" }));
                Assert.Equal(0, Convert.ToInt32(Sql("SELECT anulado FROM otras_compras WHERE id = @p0", idViejo)));
            }
            finally { Sql("DELETE FROM FechasCierres WHERE Motivo = @p0", viejo); }
        }
    }
}
