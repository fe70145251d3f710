/*
 * Drives the purchase entry screen for inventory movements end to end. It creates products,
 * purchase headers and detail lines through the controller's actions, then reads the database with
 * Sql to check stock, average cost, payables and ledger entries. All requests share one
 * administrator client, and helpers compose the form strings. A test therefore builds data in the
 * order product, header, detail, then applies, posts the payable or voids. Actions that change a
 * saved purchase need the anti-forgery token scraped from its Modificar page, which PT supplies.
 * Random codes from U keep each test's rows apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;
using static QuickFactWeb.Tests.Sitio;

namespace QuickFactWeb.Tests
{
    public class MovimientoInventarioTests
    {
        /// <summary>
        /// F is the document date used everywhere, which is why Inicio and Crear show month 3 of
        /// 2031.
        /// </summary>
        const string M = "/Inventarios/frm_MovimientoInventario/", F = "2031-03-10";
        /// <summary>
        /// One client shared by every test of the class; all helpers below send through it.
        /// </summary>
        static readonly HttpClient c = Sitio.Admin();
        /// <summary>
        /// First ten hex characters of a new GUID, making product codes and document numbers unique
        /// per call.
        /// </summary>
        static string U() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// Turns a query-like string into form fields: "a=1&amp;b=2" gives a = 1 and b = 2, and a
        /// piece with no = maps to an empty value. Only the first = splits, so values may contain =
        /// but never &amp;. A repeated name makes ToDictionary throw.
        /// </summary>
        static Dictionary<string, string> D(string qs) => qs.Split('&').Select(p => p.Split('=', 2))
            .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
        static string G(string a) => c.Get(M + a);
        static string P(string a, string form) => c.Post(M + a, D(form));
        /// <summary>
        /// Reads property p of a JSON reply as text; for a number JsonElement.ToString returns the
        /// raw literal, so a reply of 2.5000 stays "2.5000".
        /// </summary>
        static string S(string body, string p) => Json(body).GetProperty(p).ToString();
        static string V(string body) => S(body, "valor");

        // Posts an action on purchase id with the anti-forgery token of its Modificar page.
        static string PT(string a, object id, string form = "") => P(a, $"{form}idhead={id}&__RequestVerificationToken=" +
            Regex.Match(G($"Modificar?id={id}&fecha={F}"), "__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value);

        /// <summary>
        /// Converts a query's scalar to decimal, so counts, sums and money columns all compare with
        /// decimal literals.
        /// </summary>
        static decimal N(string q, params object[] p) => Convert.ToDecimal(Sql(q, p));

        /// <summary>
        /// Creates an active product with a fresh T-prefixed code and the given pmedi, and requires
        /// the action to echo that code back.
        /// </summary>
        static string Producto(decimal pmedi = 2)
        {
            var cod = "T" + U();
            Assert.Equal(cod, S(P("Producto", $"codinv={cod}&descrip=Prueba {cod}&present=Caja&t_prod=1&esperecedero=1&pmedi={pmedi}&Activo=1"), "codigo"));
            return cod;
        }

        /// <summary>
        /// Header form for provider PROV20 with taxed 100 plus IVA 13, so the default monto and
        /// saldo of 113 match; tip sets TipMov, and other tests pass 2 and 4.
        /// </summary>
        static string Cabeza(string doc, string fecha = F, int bodega = 1, string tip = "1", decimal monto = 113) =>
            $"TipMov={tip}&nComprobante={doc}&TipoDocu=2&Fecha={fecha}&CodProv=PROV20&Concepto=Compra {doc}&gravado=100&iva=13&monto={monto}&saldo={monto}" +
            $"&plazo=30&fechaaplica={fecha}&bodega={bodega}&actualizapmedia=1&docref=&" +
            "descuento=0&nosujetas=0&exento=0&retencion=0&percepcion=0&abonos=0&anulado=0&aplicadoinv=0&cxpact=0&comprobantecredito=0&tipofactura=0&fovial=0&cotrans=0&noafectaiva=0";

        /// <summary>
        /// Adds one detail line and returns the action's valor, "1" on success; header id 0 or an
        /// unknown product yields something else.
        /// </summary>
        static string Det(object id, string cod, decimal u = 1, decimal total = 1, string lote = "") =>
            V(P("GuardarINVDet", $"idhead={id}&idlote=0&codlote={lote}&codinv={cod}&descrip=&unidades={u}&gravadas={total}&nosujetas=0&exento=0&descuento=0&total={total}&pmedi=1&flete=0"));

        /// <summary>
        /// Saves a header and requires id "1", reading the new header id from valor. When a product
        /// is given, it adds u units costing total under lot L plus the document number.
        /// </summary>
        static int Compra(string doc, string cod = null, decimal u = 10, decimal total = 30, string tip = "1", decimal monto = 113)
        {
            var r = Json(P("GuardarINVHead", Cabeza(doc, tip: tip, monto: monto)));
            Assert.Equal("1", r.GetProperty("id").GetString());
            int id = r.GetProperty("valor").GetInt32();
            if (cod != null) Assert.Equal("1", Det(id, cod, u, total, "L" + doc));
            return id;
        }

        /// <summary>
        /// Posts the payable for purchase id and returns valor; with plazo 0 the reply is empty, as
        /// ActualizarCxpYPartidaDeLaCompra checks.
        /// </summary>
        static string Cxp(int id, string doc, int plazo = 30) =>
            V(P("ActualizarCXP", $"fecha={F}&comprobant={doc}&codigo=PROV20&nombre=&gravado=100&iva=13&monto=113&plazo={plazo}&bodega=1&idfact={id}&flete=0"));

        /// <summary>
        /// Stock of cod in warehouse 1 paired with its average cost from maeinv, so one tuple
        /// assert checks both.
        /// </summary>
        static (decimal, decimal) Existencia(string cod) => (N("SELECT SALDOU FROM BODEGA_INV WHERE BODEGA = 1 AND CODINV = @p0", cod),
            N("SELECT pmedi FROM maeinv WHERE codinv = @p0", cod));

        [Fact]
        public void IndexEInicioMuestranBodegasMesYListas()
        {
            Assert.Contains("<option value=\"1\">Bodega Central</option>", G("Index"));
            // p_mes carries month and year as "3,2031"; month 13 is refused with a prompt to
            // choose the month.
            var html = G("Inicio?p_mes=3,2031&bodega=1");
            Assert.Contains("Mes: 3 &nbsp; Año: 2031", html);
            Assert.Contains(">SERVICIO</option>", html);
            Assert.DoesNotContain("Periodo cerrado", html);
            Assert.Contains("seleccionar el Mes", G("Inicio?p_mes=13&bodega=1"));
        }

        [Fact]
        public void CrearMuestraTiposDocumentosYFecha()
        {
            var html = G($"Crear?fecha={F}&bodega=1");
            Assert.Contains("Compra local al credito", html);
            Assert.Contains("<option value=\"10\">Nota de credito</option>", html);
            Assert.Contains($"value=\"{F}\"", html);
        }

        [Fact]
        public void GettipoDevuelveLosTiposDeSalida()
        {
            var tipos = Json(G("gettipo?pTipo=2")).EnumerateArray().ToList();
            Assert.Contains(tipos, t => t.GetProperty("descrip").GetString() == "Ajuste de salida");
            Assert.All(tipos, t => Assert.Equal(2, t.GetProperty("tipo").GetInt32()));
        }

        [Fact]
        public void CalculosDaIvaTotalYRetencionSoloAlTipoTres()
        {
            var r = G("Calculos?pValor=200&proveedor=3");
            // For 200: IVA 26 (200 × 13 / 100), total 226 and retention 2, but only provider 3
            // gets retention, and provider 1 gets 0.
            Assert.Equal(("26", "226", "2"), (S(r, "iva"), S(r, "monto"), S(r, "rete")));
            Assert.Equal("0", S(G("Calculos?pValor=200&proveedor=1"), "rete"));
        }

        [Fact]
        public void TipoProrateoYListasVacias()
        {
            Assert.Equal("1", V(G("TipoProrateo")));
            Assert.Contains("Sin lineas", G("Listadetalle"));
            Assert.Contains("Prorrateo del flete", G("ListaFlete"));
        }

        [Fact]
        public void GuardarCabezaYVerificarDocumentoExistente()
        {
            var doc = U();
            int id = Compra(doc);
            Assert.Equal("PROV20", Sql("SELECT codprov FROM invhead WHERE id = @p0", id));
            Assert.Equal("Existe", V(G($"VerificacionIngresoCompra?comprobante={doc}&proveedor=PROV20&fecha={F}")));
            Assert.Equal("", V(G($"VerificacionIngresoCompra?comprobante={doc}&proveedor=PROV21&fecha={F}")));
            // A purchase saved with TipMov 2 stores plazo 0, although the form sends 30.
            Assert.Equal(0m, N("SELECT plazo FROM invhead WHERE id = @p0", Compra(U(), tip: "2")));
        }

        [Fact]
        public void DetalleLoteYSusVistas()
        {
            var cod = Producto();
            var doc = U();
            int id = Compra(doc, cod, 4, 12);
            Assert.Equal("1", V(P("GuardarINVLote", $"fechacompr={F}&codlote=L{doc}&fechavence=2031-09-01&existencia=4&ordenventa=0&activo=1&fechault={F}&codinv={cod}&idbodega=1")));
            Assert.Equal(4m, N("SELECT existencia FROM invlote WHERE codlote = @p0", "L" + doc));
            Assert.Contains($"<td>{cod}</td>", G($"AgregarDetalle?fecha={F}&id={id}"));
            Assert.Equal(12m, Json(G($"obtenerdetalle?id={id}"))[0].GetProperty("total").GetDecimal());
            // Neither header id 0 nor an unknown product adds a line, so the count stays at the
            // single line Compra added.
            Assert.NotEqual("1", Det(0, cod));
            Assert.NotEqual("1", Det(id, "NO" + cod));
            Assert.Equal(1m, N("SELECT COUNT(*) FROM invdet WHERE idhead = @p0", id));
            // Deleting the details of an unapplied purchase also deletes its lot row.
            Assert.Equal("1", V(PT("EliminarDetalles", id)));
            Assert.Equal(0m, N("SELECT COUNT(*) FROM invdet WHERE idhead = @p0", id));
            Assert.Equal(0m, N("SELECT COUNT(*) FROM invlote WHERE codlote = @p0", "L" + doc));
        }

        [Fact]
        public void InventarioActualizarMueveExistenciaYCostoPromedio()
        {
            var cod = Producto(2);
            var doc = U();
            Compra(doc, cod, 10, 30);
            // Local helper that posts a stock movement for this product in warehouse 1; q supplies
            // the type, units and values.
            string Mov(string q) => V(P("InventarioActualizar", $"codinv={cod}&bodega=1&fecha={F}&fechacontable={F}&concepto=x&nombre=y&" + q));
            // Buying 10 units worth 30 plus 10 freight on empty stock gives an average of (30 +
            // 10) / 10 = 4, replacing the initial pmedi of 2.
            Assert.Equal("1", Mov($"tipo=1&tipotransac=COMPRA&numcompr={doc}&unidades=10&valores=30&flete=10"));
            Assert.Equal((10m, 4m), Existencia(cod));
            // Type 5 removes 4 units, leaving 6, and leaves the average cost at 4.
            Assert.Equal("1", Mov($"tipo=5&tipotransac=AJUSTE&numcompr=A{doc}&unidades=4&valores=0&flete=0"));
            Assert.Equal((6m, 4m), Existencia(cod));
        }

        [Fact]
        public void ActualizarCxpYPartidaDeLaCompra()
        {
            var doc = U();
            int id = Compra(doc, Producto(), 10, 100);
            // The payable opens with the full 113 as its balance; a second call with plazo 0
            // returns an empty valor.
            Assert.Equal("1", Cxp(id, doc));
            Assert.Equal(113m, N("SELECT saldo FROM cxp_head WHERE idfact = @p0 AND comprobant = @p1", id, doc));
            Assert.Equal("", Cxp(id, doc, 0));
            Assert.Equal("1", V(P("PartidaCompra", $"idhead={id}")));
            decimal Gl(string col, string y = "") => N($"SELECT SUM({col}) FROM gldet d JOIN glhead h ON h.id = d.idhead WHERE h.origen = 'COMPRA' AND h.idorigen = @p0" + y, id);
            // The entry balances: 113 charged and 113 credited, all of the credit to account
            // 210101.
            Assert.Equal((113m, 113m, 113m), (Gl("cargo"), Gl("abono"), Gl("abono", " AND d.cuenta = '210101'")));
        }

        [Fact]
        public void AplicarBuscarModificarYAnularLaCompra()
        {
            var cod = Producto(2);
            var doc = U();
            int id = Compra(doc, cod, 10, 30);
            string Aplicada() => V(G($"VerificarSiEstaAplicado?idhead={id}"));
            Assert.Equal("2", Aplicada());
            G($"AplicarCompra?idhead={id}"); // neither a link nor a post without the form's token applies it
            P("AplicarCompra", $"idhead={id}");
            Assert.Equal("2", Aplicada());
            // With the token scraped by PT the purchase applies: stock 10 and average cost 30 / 10
            // = 3 from an empty start.
            Assert.Equal("1", V(PT("AplicarCompra", id)));
            Assert.Equal("1", Aplicada());
            Assert.Equal((10m, 3m), Existencia(cod));
            // A second apply is refused with a message.
            Assert.Contains("ya fue aplicado", V(PT("AplicarCompra", id)));
            // BuscarCompra filters by type, date range, a fragment of the provider name and
            // document; type 2 does not list this type 1 purchase.
            Assert.Contains($"Compra {doc}", G($"BuscarCompra?TipoCompra=1&Desde={F}&Hasta={F}&proveedor=Importadora&concepto=&comprobante={doc}"));
            Assert.DoesNotContain($"Compra {doc}", G($"BuscarCompra?TipoCompra=2&Desde={F}&Hasta={F}&proveedor=&concepto=&comprobante={doc}"));
            var html = G($"Modificar?id={id}&fecha={F}");
            Assert.Contains("id=\"HabilitarModificacion\" value=\"1\"", html);
            Assert.Contains("Importadora Centroamericana", html);
            // The header edit is posted without a token and succeeds; only the changed concepto is
            // checked.
            Assert.Equal("1", V(P("ModificarINVHead", "idhead=" + id + "&" + Cabeza(doc).Replace("Concepto=Compra", "Concepto=Cambio"))));
            Assert.Equal($"Cambio {doc}", Sql("SELECT concepto FROM invhead WHERE id = @p0", id));
            // Once applied, the details can no longer be deleted, and the line remains.
            Assert.NotEqual("1", V(PT("EliminarDetalles", id)));
            Assert.Equal(1m, N("SELECT COUNT(*) FROM invdet WHERE idhead = @p0", id));
            // Voiding takes the stock back to 0 and the average cost back to 2, and sets anulado;
            // voiding again is refused.
            Assert.Equal("1", V(PT("AnularCompra", id, "TipoCompra=1&")));
            Assert.Equal((0m, 2m), Existencia(cod));
            Assert.Equal(1m, N("SELECT anulado FROM invhead WHERE id = @p0", id));
            Assert.Contains("ya esta anulado", V(PT("AnularCompra", id, "TipoCompra=1&")));
        }

        [Fact]
        public void NotaDeCreditoRebajaElSaldoDelDocumento()
        {
            var doc = U();
            int id = Compra(doc);
            Cxp(id, doc);
            // The credit note check passes only for the document's own provider.
            Assert.Equal("1", V(G($"VerificacionNotadecredito?pComprobanteNota={doc}&pcodProveedor=PROV20")));
            Assert.Equal("El Comprobante de la Nota de Credito no Existe", V(G($"VerificacionNotadecredito?pComprobanteNota={doc}&pcodProveedor=PROV21")));
            // Credit note for 13, saved as TipMov 4 under its own document number.
            int nc = Compra("N" + doc, tip: "4", monto: 13);
            string Nota(int monto) => V(G($"VerificacionNotadecreditoyActualizarSaldo?comprobant={doc}&codigo=PROV20&gravado=0&iva=0&monto={monto}&idfact={nc}"));
            // Applying the note lowers the payable from 113 to 100; a note of 500 exceeds the
            // balance and is refused.
            Assert.Equal("1", Nota(13));
            decimal Saldo() => N("SELECT saldo FROM cxp_head WHERE idfact = @p0 AND comprobant = @p1", id, doc);
            Assert.Equal(100m, Saldo());
            Assert.NotEqual("1", Nota(500));
            // Voiding the note puts its 13 back on the payable.
            Assert.Equal("1", V(PT("AnularCompra", nc, "TipoCompra=2&")));
            Assert.Equal(113m, Saldo());
        }

        [Fact]
        public void ProveedorNuevoYSuCodigoRepetido()
        {
            var cod = "P" + U();
            // codigo_existente returns 1 while the code is unused and 0 once the provider exists.
            Assert.Equal(1, Json(G($"codigo_existente?codigo={cod}")).GetInt32());
            Assert.Equal(cod, S(P("CrearProveedor", $"Codigo={cod}&nombre=Proveedor {cod}&PLAZO=15&contrib_campo=1"), "idpro"));
            Assert.Equal(0, Json(G($"codigo_existente?codigo={cod}")).GetInt32());
            // A repeated provider code returns an empty JSON string instead of a new provider.
            Assert.Equal("\"\"", P("CrearProveedor", $"Codigo={cod}&nombre=Otro"));
            Assert.Equal("15", S(G($"ObtenerNombreProveedor?CodProveedor={cod}"), "plazo"));
            Assert.Equal("", S(G("ObtenerNombreProveedor?CodProveedor=NO" + cod), "mensaje"));
        }

        [Fact]
        public void ProductoNuevoExistenciaYServicios()
        {
            var cod = Producto(2.5m);
            // Here too, 0 means the product exists and 1 means it does not.
            Assert.Equal(0, Json(G($"comporbarcodigoexistenteprod?codigo={cod}")).GetInt32());
            Assert.Equal(1, Json(G($"comporbarcodigoexistenteprod?codigo=NO{cod}")).GetInt32());
            Assert.Equal("", S(P("Producto", $"codinv={cod}&descrip=Otra"), "codigo"));
            var r = G($"ObtenerNombreProducto?CodProducto={cod}");
            // pmedi comes back with four decimals, and creating the product also adds exactly one
            // Maeinv_Adicionales row.
            Assert.Equal(("2.5000", "1"), (S(r, "pmedi"), S(r, "es_perecedero")));
            Assert.Equal(1m, N("SELECT COUNT(*) FROM Maeinv_Adicionales WHERE codinv = @p0", cod));
            string Hay(string q) => S(G("buscarcantidadproducto?bodega=1&" + q), "continuar");
            // The stock check says si for 1 unit and no for more than the stock; service SRV-0001
            // gets si for 5.
            Assert.Equal("si", Hay("cod=ABA-0001&cantidad=1"));
            Assert.Equal("no", Hay("cod=ABA-0001&cantidad=99999999"));
            Assert.Equal("si", Hay("cod=SRV-0001&cantidad=5"));
            Assert.Equal("1", V(G("validarservios?pCodInv=SRV-0001")));
            Assert.Equal("0", V(G($"validarservios?pCodInv={cod}")));
        }

        [Fact]
        public void PeriodoCerradoRechazaGuardarYAnular()
        {
            var doc = U();
            // Closes warehouse 2 through 1999-06-30, using the random doc as Motivo so the finally
            // block deletes only this row.
            Sql("INSERT INTO FechasCierres (IdBodega, Fecha, Motivo) VALUES (2, '1999-06-30', @p0)", doc);
            // The header is inserted directly in the closed month, because the save action would
            // refuse that date.
            var id = Sql("INSERT INTO invhead (tipmov, comprob, fecha, codprov, bodega) VALUES ('1', @p0, '1999-06-15', 'PROV20', 2); SELECT MAX(id) FROM invhead WHERE comprob = @p0", doc);
            try
            {
                Assert.Contains("Periodo cerrado: El periodo esta cerrado", G("Inicio?p_mes=6,1999&bodega=2"));
                    // Saving a header dated in the closed month puts the refusal text in id
                    // instead of a number.
                    Assert.Contains("cerrado", S(P("GuardarINVHead", Cabeza(U(), "1999-06-20", 2)), "id"));
                Assert.Contains("cerrado", V(PT("AnularCompra", id, "TipoCompra=1&")));
            }
            finally { Sql("DELETE FROM FechasCierres WHERE Motivo = @p0", doc); }
        }
    }
}
