/*
 * Calls the data classes dlConstantes and dbConnect directly with the test connection from Sitio,
 * without HTTP, and checks values read from the seeded configuration rows.
 */
using System.Data;
using Xunit;
using Zalvera.Datos;
using Zalvera.Herramientas;

namespace QuickFactWeb.Tests
{
    public class ZalveraTests
    {
        [Fact]
        public void ObtenerLeeLasConstantesDeConfiguracion()
        {
            var c = new dlConstantes(Sitio.Conexion).Obtener();
            Assert.Equal("Comercial La Esperanza", c.NombreEmpresa);
            Assert.Equal("123456-7", c.NRC);
            Assert.Equal("0614-010190-101-1", c.NIT);
        }

        [Fact]
        public void EjecutarConsultaDirectaDevuelveUnaTabla()
        {
            DataTable t = new dbConnect(Sitio.Conexion).EjecutarConsultaDirecta("Select id, valor from configuracion where id in (1, 2) order by id");
            Assert.Equal(2, t.Rows.Count);
            // Rows follow the query's order by id, so Rows[1] is id 2.
            Assert.Equal(2, System.Convert.ToInt32(t.Rows[1]["id"]));
        }
    }
}
