/*
 * Drives the group and subgroup maintenance screens. Groups are posted as multipart forms so an
 * image file can go with them. The tests then read Grupos and Bitacora and fetch the stored image
 * path back over HTTP. Subgroups are plain form posts, and duplicate descriptions are checked only
 * within the same group. Unique descriptions keep runs from clashing with seeded rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;
using static QuickFactWeb.Tests.Sitio;

namespace QuickFactWeb.Tests
{
    public class InventariosGruposTests
    {
        /// <summary>
        /// Route prefixes for groups (G) and subgroups (S).
        /// </summary>
        const string G = "/Inventarios/frm_MantenimientoGrupos/";
        const string S = "/Inventarios/frm_MantenimientoSubGrupos/";

        // Grupos_Modelo accepts letters only, so the unique part is made of letters.
        static string Unico(string prefijo) =>
            prefijo + new string(Guid.NewGuid().ToString("N").Take(10).Select(c => (char)('a' + Convert.ToInt32(c.ToString(), 16))).ToArray());

        /// <summary>
        /// Sends every field as a string part and, when archivo is given, the bytes as part
        /// "archivofoto" under that file name. It blocks on Result and returns the reply body as
        /// text. archivo without bytes makes ByteArrayContent throw.
        /// </summary>
        static string Multipart(HttpClient c, string url, Dictionary<string, string> campos, string archivo = null, byte[] bytes = null)
        {
            var form = new MultipartFormDataContent();
            foreach (var kv in campos) form.Add(new StringContent(kv.Value), kv.Key);
            if (archivo != null) form.Add(new ByteArrayContent(bytes), "archivofoto", archivo);
            return c.PostAsync(url, form).Result.Content.ReadAsStringAsync().Result;
        }

        static Dictionary<string, string> Grupo(string desc, string id = null)
        {
            // The Id field is added only when editing, which is how the same builder serves both
            // Create and Edit.
            var d = new Dictionary<string, string> { ["Descripcion"] = desc, ["eslubricante"] = "1", ["PorcentajeIva"] = "0" };
            if (id != null) d["Id"] = id;
            return d;
        }

        /// <summary>
        /// These bytes are uploaded as the image and later compared with the file the site serves
        /// back.
        /// </summary>
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

        static int IdGrupo(string desc) => Convert.ToInt32(Sql("SELECT Id FROM Grupos WHERE Descripcion = @p0", desc));

        [Fact]
        public void GruposIndexListaYCreateGet()
        {
            var c = Sitio.Admin();
            Assert.Contains("Mantenimiento de Grupos", c.Get(G + "Index"));
            Assert.Contains("Lubricantes", c.Get(G + "Lista"));
            var crear = c.Get(G + "Create");
            Assert.Contains("name=\"Descripcion\"", crear);
            Assert.Contains("name=\"archivofoto\"", crear);
        }

        [Fact]
        public void GruposCreateGuardaLaImagenYLaBitacora()
        {
            var c = Sitio.Admin();
            var desc = Unico("Grupo ");
            var png = Png;
            Assert.Contains("Grupo guardado", Multipart(c, G + "Create", Grupo(desc), "foto.png", png));
            var imagen = (string)Sql("SELECT Imagen FROM Grupos WHERE Descripcion = @p0", desc);
            // The stored path keeps the .png extension inside a fixed folder and prefix, with 14
            // digits and 32 hex characters making each name distinct.
            Assert.Matches(@"^/Imagenes/ImagenesProductos/ComercialLaEsperanza_\d{14}_[0-9a-f]{32}\.png$", imagen);
            // PorcentajeIva is posted as 0 but stored as 13, so the server sets the rate itself.
            Assert.Equal(13m, Convert.ToDecimal(Sql("SELECT PorcentajeIva FROM Grupos WHERE Descripcion = @p0", desc)));
            var r = c.GetAsync(imagen).Result;
            Assert.Equal(HttpStatusCode.OK, r.StatusCode);
            // The served file must match the uploaded bytes byte for byte.
            Assert.Equal(png, r.Content.ReadAsByteArrayAsync().Result);
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM Bitacora WHERE Descripcion = @p0 AND NombreUsuario = 'admin'", "Creacion de nuevo grupo: " + desc)));
        }

        [Fact]
        public void GruposCreateRechazaDuplicadosYArchivosQueNoSonImagen()
        {
            var c = Sitio.Admin();
            var desc = Unico("Grupo ");
            Multipart(c, G + "Create", Grupo(desc));
            // A group saved without a file gets the text "Imagen Pendiente" in Imagen.
            Assert.Equal("Imagen Pendiente", Sql("SELECT Imagen FROM Grupos WHERE Descripcion = @p0", desc));
            // A trimmed, case-insensitive match counts as a duplicate.
            Assert.Contains("La descripcion de este grupo ya existe", Multipart(c, G + "Create", Grupo("  " + desc.ToUpper() + " ")));
            var otro = Unico("Grupo ");
            // A non-image file is refused before saving, so only desc exists of the two names.
            Assert.Contains("El archivo seleccionado no es una imagen", Multipart(c, G + "Create", Grupo(otro), "notas.txt", new byte[] { 65 }));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM Grupos WHERE Descripcion IN (@p0, @p1)", desc, otro)));
        }

        [Fact]
        public void GruposEditGetMuestraElGrupoOLaAlerta()
        {
            var c = Sitio.Admin();
            // Seeded group 1 is Lubricantes.
            Assert.Contains("value=\"Lubricantes\"", c.Get(G + "Edit/1"));
            Assert.Contains("Elemento para busqueda vacio", c.Get(G + "Edit"));
            Assert.Contains("El registro que busca no existe", c.Get(G + "Edit/987654"));
        }

        [Fact]
        public void GruposEditPostModificaElGrupo()
        {
            var c = Sitio.Admin();
            var desc = Unico("Grupo ");
            Multipart(c, G + "Create", Grupo(desc), "foto.png", Png);
            var id = IdGrupo(desc).ToString();
            var imagen = Sql("SELECT Imagen FROM Grupos WHERE Id = @p0", id);
            var nuevo = Unico("Cambiado ");
            Assert.Contains("Grupo modificado", Multipart(c, G + "Edit", Grupo(nuevo, id)));
            Assert.Equal(nuevo, Sql("SELECT Descripcion FROM Grupos WHERE Id = @p0", id));
            // Editing without a file must leave the earlier image path untouched.
            Assert.Equal(imagen, Sql("SELECT Imagen FROM Grupos WHERE Id = @p0", id)); // no new file keeps the picture
            // An unknown id gets a reply containing this exact text.
            Assert.Contains("el registro pudo ser eliminado", Multipart(c, G + "Edit", Grupo(nuevo, "987654")));
        }

        static Dictionary<string, string> SubGrupo(string grupo, string desc, string id = null)
        {
            // Idlinea is the parent group; the five account fields are always filled with the same
            // codes.
            var d = new Dictionary<string, string> { ["Idlinea"] = grupo, ["Descripcion"] = desc, ["cta_venta"] = "510201",
                ["cta_costo"] = "410201", ["cta_inven"] = "110402", ["ctavtaexe"] = "510202", ["cta_vtaconsumidor"] = "510203" };
            if (id != null) d["Id"] = id;
            return d;
        }

        [Fact]
        public void SubGruposIndexListaYCreateGet()
        {
            var c = Sitio.Admin();
            Assert.Contains("Mantenimiento de Sub-Grupos", c.Get(S + "Index"));
            // Subgroups are listed as "id - group name" followed by a description cell; \s*
            // tolerates the whitespace between the cells.
            Assert.Matches("2 - Abarrotes</td>\\s*<td>Granos basicos", c.Get(S + "Lista"));
            Assert.Contains("<option value=\"3\">Limpieza</option>", c.Get(S + "Create"));
        }

        [Fact]
        public void SubGruposCreateSoloRechazaElDuplicadoDelMismoGrupo()
        {
            var c = Sitio.Admin();
            var desc = Unico("Sub ");
            Assert.Contains("El registro ha sido agregado!", c.Post(S + "Create", SubGrupo("2", desc)));
            Assert.Matches("2 - Abarrotes</td>\\s*<td>" + desc, c.Get(S + "Lista"));
            // Within group 2 a trimmed upper-case copy is a duplicate, yet the same description is
            // accepted under group 1.
            Assert.Contains("La descripcion de este sub-grupo ya existe", c.Post(S + "Create", SubGrupo("2", " " + desc.ToUpper())));
            Assert.Contains("El registro ha sido agregado!", c.Post(S + "Create", SubGrupo("1", desc)));
            // Once group 1 has it, a repeat there is refused too, and an empty description gets
            // the required-field message. In the end exactly two rows hold the description.
            Assert.Contains("La descripcion de este sub-grupo ya existe", c.Post(S + "Create", SubGrupo("1", desc))); // not hidden by group 2's
            Assert.Contains("La Descripcion del Sub Grupo es Requerida", c.Post(S + "Create", SubGrupo("1", "")));
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM SubGrupos WHERE descripcion = @p0", desc)));
        }

        [Fact]
        public void SubGruposEditGetYPost()
        {
            var c = Sitio.Admin();
            var desc = Unico("Sub ");
            c.Post(S + "Create", SubGrupo("3", desc));
            var id = Convert.ToInt32(Sql("SELECT id FROM SubGrupos WHERE descripcion = @p0", desc)).ToString();
            Assert.Contains("value=\"" + desc + "\"", c.Get(S + "Edit/" + id));
            Assert.Contains("Elemento para busqueda vacio", c.Get(S + "Edit"));
            Assert.Contains("El registro que busca no existe", c.Get(S + "Edit/987654"));

            var nuevo = Unico("Sub ");
            // Edit moves the subgroup to group 2 under a new description, and it replies with the
            // same text as Create.
            Assert.Contains("El registro ha sido agregado!", c.Post(S + "Edit", SubGrupo("2", nuevo, id)));
            Assert.Equal(nuevo, Sql("SELECT descripcion FROM SubGrupos WHERE id = @p0 AND idlinea = 2", id));
            // Posting an edit for an unknown id gets a reply containing this text.
            Assert.Contains("el registro pudo ser eliminado", c.Post(S + "Edit", SubGrupo("2", nuevo, "987654")));
        }
    }
}
