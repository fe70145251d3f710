/*
 * Exercises the receivables screens over HTTP and checks each result directly in the database.
 * Customer-type tests create rows with Crear and Editar, then find them again by name through
 * IdTipo. Payment tests start from ClienteConDeudas, which inserts a fresh customer with two open
 * receivables. They then post forms built by Pago and verify saldo, the cxc and cxc_det rows and
 * the journal lines. Codes and names from Unico keep the tests apart from seeded rows and from
 * each other, so they can share one database.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;
using static QuickFactWeb.Tests.Sitio;

namespace QuickFactWeb.Tests
{
    /// <summary>Cuentas por cobrar: customer types and customer payments.</summary>
    public class CuentasPorCobrarTests
    {
        /// <summary>
        /// Route prefixes for the two controllers; actions are appended to them, e.g. Tipos +
        /// "Edit/" + id.
        /// </summary>
        const string Tipos = "/CuentasPorCobrar/frm_MantenimientoTipoClientes/", Pagos = "/CuentasPorCobrar/frm_PagoClientes/";
        /// <summary>
        /// Computed once, in the yyyy-MM-dd form that both the posted payment forms and the
        /// Disponibles query string use.
        /// </summary>
        static readonly string Hoy = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>
        /// N and D convert the single value returned by Sql to int or decimal, so each query must
        /// select one scalar.
        /// </summary>
        static int N(string sql, params object[] a) => Convert.ToInt32(Sql(sql, a));
        static decimal D(string sql, params object[] a) => Convert.ToDecimal(Sql(sql, a));
        /// <summary>
        /// The first 10 hex characters of a new GUID, e.g. "3f9a0c71be", are enough to keep names
        /// and codes distinct across runs.
        /// </summary>
        static string Unico() => Guid.NewGuid().ToString("N").Substring(0, 10);

        // A new customer with two open receivables of 100 and 50.
        static (string, int, int) ClienteConDeudas()
        {
            // The customer gets account 110401, which is the account the Aplicar test later
            // expects to be credited.
            var cod = "T" + Unico();
            Sql("INSERT INTO cliente (Codigo, nombre, CUENTA) VALUES (@p0, @p1, '110401')", cod, "Cliente " + cod);
            // Inserts a receivable dated ten days back with nothing paid and saldo equal to monto,
            // then reads back its id. Because the customer is new, the pair of customer code and
            // comprobante finds exactly this row.
            int Deuda(int comp, decimal monto)
            {
                Sql("INSERT INTO cxc_head (fecha, tipofact, tiraje, comprobant, codigo, monto, abonos, saldo, anulado) " +
                    "VALUES (@p0, 1, 'A', @p1, @p2, @p3, 0, @p3, 0)", DateTime.Today.AddDays(-10), comp, cod, monto);
                return N("SELECT id FROM cxc_head WHERE codigo = @p0 AND comprobant = @p1", cod, comp);
            }
            // Returns the customer code, the id of the 100 receivable (comprobante 7001) and the
            // id of the 50 one (7002).
            return (cod, Deuda(7001, 100m), Deuda(7002, 50m));
        }

        static decimal Saldo(int id) => D("SELECT saldo FROM cxc_head WHERE id = @p0", id);
        static decimal Gl(int id, string origen, string cuenta, string col) => D($"SELECT SUM(d.{col}) FROM gldet d JOIN glhead h " +
            "ON h.id = d.idhead WHERE h.origen = @p1 AND h.idorigen = @p0 AND d.cuenta = @p2", id, origen, cuenta);

        /// <summary>
        /// Builds the payment form: header fields under prefix p (Guardar binds "objeto.",
        /// Modificar "obj.") and one detalle[i] group per (idfact, abono). monto is the sum of the
        /// abonos, e.g. (60, 0) gives "60". Amounts use the invariant culture, so the decimal point
        /// is always ".". saldoant and saldo are always sent as 100 and 0, whatever the debt.
        /// </summary>
        static Dictionary<string, string> Pago(string p, string cod, string fecha, params (int idfact, decimal abono)[] det)
        {
            var f = new Dictionary<string, string>
            {
                [p + "comprobante"] = "1", [p + "codcliente"] = cod, [p + "fecha"] = fecha, [p + "tipopago"] = "2",
                [p + "idbanco"] = "1", [p + "referencia"] = "CHQ-1", [p + "conceptohead"] = "Abono", [p + "remesa"] = "R1",
                [p + "monto"] = det.Sum(x => x.abono).ToString(CultureInfo.InvariantCulture)
            };
            for (int i = 0; i < det.Length; i++)
            {
                f[$"detalle[{i}].idfact"] = det[i].idfact.ToString();
                f[$"detalle[{i}].saldoant"] = "100";
                f[$"detalle[{i}].abono"] = det[i].abono.ToString(CultureInfo.InvariantCulture);
                f[$"detalle[{i}].saldo"] = "0";
            }
            return f;
        }

        /// <summary>
        /// Posts a new payment dated today and returns bandera from the JSON reply, which the tests
        /// then use as the new cxc id.
        /// </summary>
        static int Guardar(string cod, params (int, decimal)[] det) =>
            Json(Sitio.Admin().Post(Pagos + "Guardar", Pago("objeto.", cod, Hoy, det))).GetProperty("bandera").GetInt32();

        /// <summary>
        /// Crear and Editar send EsGobierno as the text "true" or "false" and return the HTML
        /// reply, so callers can search it for messages.
        /// </summary>
        static string Crear(string nombre, bool gob = false) => Sitio.Admin().Post(Tipos + "Create",
            new() { ["Nombre"] = nombre, ["EsGobierno"] = gob ? "true" : "false" });
        static string Editar(int id, string nombre, bool gob = false) => Sitio.Admin().Post(Tipos + "Edit",
            new() { ["Id"] = id.ToString(), ["Nombre"] = nombre, ["EsGobierno"] = gob ? "true" : "false" });
        static int IdTipo(string nombre) => N("SELECT id FROM Tipclientes WHERE Nombre = @p0", nombre);

        // ------------------------------------------------------------ customer types
        [Fact]
        public void TiposIndexListaYFormulario()
        {
            var c = Sitio.Admin();
            Assert.Contains("Mantenimiento de Tipos de Cliente", c.Get(Tipos + "Index"));
            // The seeded Gobierno type must show Sí, written as an HTML entity. The newline and
            // indentation have to match the rendered markup exactly.
            Assert.Contains("<td>Gobierno</td>\n                <td>S&#237;</td>", c.Get(Tipos + "Lista"));
            Assert.Contains("name=\"Nombre\"", c.Get(Tipos + "Create"));
        }

        [Fact]
        public void CrearTipoLoGuardaConBitacora()
        {
            var n = "Tipo " + Unico();
            Assert.Contains("El registro ha sido agregado!", Crear(n, true));
            Assert.Contains(n, Sitio.Admin().Get(Tipos + "Lista"));
            Assert.Equal(1, N("SELECT esgobierno FROM Tipclientes WHERE Nombre = @p0", n));
            // Exactly one log row from the Guardar action must have a description ending with the
            // new name.
            Assert.Equal(1, N("SELECT COUNT(*) FROM Bitacora WHERE Controlador = 'frm_MantenimientoTipoClientes' AND Accion = 'Guardar' AND Descripcion LIKE @p0", "%" + n));
        }

        [Fact]
        public void EditarTipoMuestraYActualiza()
        {
            var n = "Tipo " + Unico();
            Crear(n, true);
            int id = IdTipo(n);
            var form = Sitio.Admin().Get(Tipos + "Edit/" + id);
            Assert.Contains($"value=\"{n}\"", form);
            // The type was created with gob true, so the edit form must render the checkbox
            // checked.
            Assert.Contains("checked=\"checked\"", form);
            // Editar without gob posts false, so the stored flag must drop back to 0.
            Assert.Contains("El registro ha sido Actualizado!", Editar(id, n + " editado"));
            Assert.Equal(0, N("SELECT esgobierno FROM Tipclientes WHERE id = @p0", id));
            Assert.Equal(n + " editado", Sql("SELECT Nombre FROM Tipclientes WHERE id = @p0", id));
        }

        [Fact]
        public void NombreRepetidoSeRechazaIgnorandoMayusculasYEspacios()
        {
            string n = "Tipo " + Unico(), otro = "Tipo " + Unico();
            Crear(n);
            Crear(otro);
            // Leading and trailing spaces and upper case still count as the same name, and no
            // second row may appear.
            Assert.Contains("El codigo de los datos ya existe", Crear("  " + n.ToUpper() + " "));
            Assert.Equal(1, N("SELECT COUNT(*) FROM Tipclientes WHERE Nombre = @p0", n));
            // Renaming another type to an existing name in lower case is refused as well, and otro
            // keeps its name. Saving a type under its own name must still pass, so the check
            // leaves out the row being edited.
            Assert.Contains("El codigo de los datos ya existe", Editar(IdTipo(otro), n.ToLower()));
            Assert.Equal(1, N("SELECT COUNT(*) FROM Tipclientes WHERE Nombre = @p0", otro));
            Assert.Contains("El registro ha sido Actualizado!", Editar(IdTipo(otro), otro, true)); // its own name
        }

        [Fact]
        public void NombreVacioDevuelveElErrorDelModelo()
        {
            Assert.Contains("El campo es Requerido", Crear(""));
            // Id 1 is posted with an empty name, so the model error page must still rebuild the
            // type list.
            var e = Editar(1, "");
            Assert.Contains("El campo es Requerido", e);
            Assert.Contains("3 - Gobierno", e); // the customer types, as the GET lists them
        }

        [Fact]
        public void EditarSinIdOConIdDesconocidoAvisa()
        {
            var c = Sitio.Admin();
            // A missing id and an unknown id give two different messages.
            Assert.Contains("Elemento para busqueda vacio", c.Get(Tipos + "Edit"));
            Assert.Contains("El registro que busca no existe", c.Get(Tipos + "Edit/987654321"));
        }

        // ------------------------------------------------------------ customer payments
        [Fact]
        public void PagosIndexTraeLosCatalogos()
        {
            var r = Sitio.Admin().Get(Pagos + "Index");
            // Payment types, banks and warehouses must each be rendered as option lists.
            Assert.Contains(">Efectivo</option>", r);
            Assert.Contains(">Banco Agricola</option>", r);
            Assert.Contains(">Bodega Central</option>", r);
        }

        [Fact]
        public void ObtenerCorrelativoDePagos() =>
            Assert.True(Json(Sitio.Admin().Get(Pagos + "obtenercorrel")).GetProperty("PagoClientes").GetInt32() >= 1);

        [Fact]
        public void ListaMuestraLasDeudasAbiertasDelCliente()
        {
            var (cod, id1, _) = ClienteConDeudas();
            var r = Sitio.Admin().Get(Pagos + "Lista?CodCliente=" + cod);
            // The first receivable's id and the second's comprobante show. Rows of the seeded
            // customer CL-0002 must not, so the list is filtered by the customer.
            Assert.Contains($"<td>{id1}</td>", r);
            Assert.Contains("<td>7002</td>", r);
            Assert.DoesNotContain("CL-0002", r);
        }

        [Fact]
        public void DatosDelClientePorCodigoYPorNombre()
        {
            var c = Sitio.Admin();
            // A lookup by code answers in "nombres", while an unknown code answers with an empty
            // "nombre". The two property names differ.
            Assert.Equal("Distribuidora El Sol, S.A. de C.V.", Json(c.Post(Pagos + "ObtenerDatosClienteCliente",
                new() { ["cod"] = "CL-0001" })).GetProperty("nombres").GetString());
            Assert.Equal("", Json(c.Post(Pagos + "ObtenerDatosClienteCliente",
                new() { ["cod"] = "no-existe" })).GetProperty("nombre").GetString());
            // A search by partial name returns whole customer rows; 80 properties means every
            // column comes back.
            var m = Json(c.Get(Pagos + "ObtenerDatosClientem?nombre=Lopez")).EnumerateArray().First(x => x.GetProperty("Codigo").GetString() == "CL-0002");
            Assert.Equal(15, m.GetProperty("PLAZO").GetInt32());
            Assert.Equal(1000m, m.GetProperty("LIMCRED").GetDecimal());
            Assert.Equal(80, m.EnumerateObject().Count()); // every column
        }

        [Fact]
        public void GuardarEscribeElPagoYSusAbonos()
        {
            var (cod, id1, id2) = ClienteConDeudas();
            // Only the 60 line is stored, and its concept defaults to "--".
            int id = Guardar(cod, (id1, 60m), (id2, 0m));
            Assert.Equal(cod, Sql("SELECT codcliente FROM cxc WHERE id = @p0", id));
            Assert.Equal(1, N("SELECT COUNT(*) FROM cxc_det WHERE idhead = @p0", id)); // abono 0 skipped
            Assert.Equal("--", Sql("SELECT concepto FROM cxc_det WHERE idhead = @p0", id));
            // A date range from today to tomorrow must include the new payment.
            Assert.Contains($"<td>{cod}</td>", Sitio.Admin().Get(Pagos + $"Disponibles?desde={Hoy}&hasta={DateTime.Today.AddDays(1):yyyy-MM-dd}"));
        }

        [Fact]
        public void EditarYModificarUnPago()
        {
            var (cod, id1, id2) = ClienteConDeudas();
            int id = Guardar(cod, (id1, 60m));
            var c = Sitio.Admin();
            // The edit page shows the customer's name and preselects payment type 2 and bank 1,
            // the values Pago always sends.
            var r = c.Get(Pagos + "Editar/" + id);
            Assert.Contains("Cliente " + cod, r);
            Assert.Contains("selected=\"selected\" value=\"2\">Cheque", r);
            Assert.Contains("selected=\"selected\" value=\"1\">Banco Agricola", r);
            // The details are replaced: the new total is 20 + 30 = 50, with two detail rows and 20
            // against the second receivable.
            var m = Pago("obj.", cod, Hoy, (id2, 20m), (id1, 30m));
            m["id"] = id.ToString();
            Assert.Equal(id, Json(c.Post(Pagos + "Modificar", m)).GetProperty("bandera").GetInt32());
            Assert.Equal(50m, D("SELECT monto FROM cxc WHERE id = @p0", id));
            Assert.Equal(2, N("SELECT COUNT(*) FROM cxc_det WHERE idhead = @p0", id));
            Assert.Equal(20m, D("SELECT abono FROM cxc_det WHERE idhead = @p0 AND idfact = @p1", id, id2));
        }

        [Fact]
        public void AplicarYAnularMuevenSaldosYPartida()
        {
            var (cod, id1, id2) = ClienteConDeudas();
            int id = Guardar(cod, (id1, 60m), (id2, 50m));
            var c = Sitio.Admin();
            var ap = new Dictionary<string, string> { ["IdHead"] = id.ToString(), ["fecha"] = Hoy, ["bodega"] = "1" };
            string Resp(string accion) => Json(c.Post(Pagos + accion, ap)).GetProperty("respuesta").GetString();
            // Without UserName and Password, Aplicar answers "2" and leaves the balances
            // unchanged.
            Assert.Equal("2", Resp("Aplicar")); // no credentials to confirm it
            Assert.Equal(100m, Saldo(id1));
            ap["UserName"] = "admin";
            ap["Password"] = "admin123";
            // With credentials the balances become 100 - 60 = 40 and 50 - 50 = 0. The journal
            // debits bank account 110201 and credits the customer account 110401, each for 60 + 50
            // = 110.
            Assert.Equal("1", Resp("Aplicar"));
            Assert.Equal(40m, Saldo(id1));
            Assert.Equal(0m, Saldo(id2));
            Assert.Equal(110m, Gl(id, "PagosCliente", "110201", "cargo")); // the bank
            Assert.Equal(110m, Gl(id, "PagosCliente", "110401", "abono")); // the customer's account
            // A second Aplicar is refused and the balance stays at 40.
            Assert.Equal("2", Resp("Aplicar")); // not twice
            Assert.Equal(40m, Saldo(id1));

            // A wrong password blocks Anular.
            ap["Password"] = "otra";
            Assert.Equal("2", Resp("Anular")); // wrong password
            Assert.Equal(40m, Saldo(id1));
            ap["Password"] = "admin123";
            // The right password restores 40 + 60 = 100 and 0 + 50 = 50 and marks the payment
            // anulado. It also writes a PagosClienteAnula journal entry that credits the bank for
            // 110.
            Assert.Equal("1", Resp("Anular"));
            Assert.Equal(100m, Saldo(id1));
            Assert.Equal(50m, Saldo(id2));
            Assert.Equal(1, N("SELECT anulado FROM cxc WHERE id = @p0", id));
            Assert.Equal(110m, Gl(id, "PagosClienteAnula", "110201", "abono"));
            Assert.Equal("2", Resp("Anular")); // not twice
            Assert.Equal(100m, Saldo(id1));
        }

        [Fact]
        public void PeriodoCerradoNoGuardaNiAplica()
        {
            var (cod, id1, _) = ClienteConDeudas();
            // id is dated today. viejo is dated 2000-01-15 but is saved before any closing exists,
            // so it is accepted.
            int id = Guardar(cod, (id1, 10m));
            int viejo = Json(Sitio.Admin().Post(Pagos + "Guardar", Pago("objeto.", cod, "2000-01-15", (id1, 10m)))).GetProperty("bandera").GetInt32();
            // Closes the period up to 2000-01-31 for warehouse 1. Motivo is set to the customer
            // code so the finally block deletes only this row and later tests are not blocked.
            Sql("INSERT INTO FechasCierres (IdBodega, Fecha, Motivo) VALUES (1, '2000-01-31', @p0)", cod);
            try
            {
                var c = Sitio.Admin();
                var r = Json(c.Post(Pagos + "Guardar", Pago("objeto.", cod, "2000-01-15", (id1, 10m))));
                // The same date is now refused with bandera 0 and a message containing "cerrado",
                // and the customer still has just its two payments.
                Assert.Equal(0, r.GetProperty("bandera").GetInt32());
                Assert.Contains("cerrado", r.GetProperty("mensaje").GetString());
                Assert.Equal(2, N("SELECT COUNT(*) FROM cxc WHERE codcliente = @p0", cod));
                // Moving viejo to today is still refused because its stored date lies in the
                // closed period, and its monto stays 10.
                var m = Pago("obj.", cod, Hoy, (id1, 5m)); // a closed-period payment moved to today
                m["id"] = viejo.ToString();
                Assert.Contains("cerrado", Json(c.Post(Pagos + "Modificar", m)).GetProperty("mensaje").GetString());
                Assert.Equal(10m, D("SELECT monto FROM cxc WHERE id = @p0", viejo));
                // Applying today's payment with a fecha in the closed period is refused, so the
                // receivable keeps its full 100.
                var a = Json(c.Post(Pagos + "Aplicar", new() { ["IdHead"] = id.ToString(), ["fecha"] = "2000-01-15", ["UserName"] = "admin", ["Password"] = "admin123" }));
                Assert.Contains("cerrado", a.GetProperty("mensaje").GetString());
                Assert.Equal(100m, Saldo(id1));
            }
            finally { Sql("DELETE FROM FechasCierres WHERE Motivo = @p0", cod); }
        }
    }
}
