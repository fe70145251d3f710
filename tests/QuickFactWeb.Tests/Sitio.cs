using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Net.Http;
using System.Text.Json;

// The tests share one site and database: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuickFactWeb.Tests
{
    /// <summary>The site started by scripts/test, and a signed-in client for it.</summary>
    public static class Sitio
    {
        public const string Url = "http://127.0.0.1:8080";
        public const string Conexion = "Data Source=127.0.0.1,14330;Initial Catalog=QuickFact;User ID=quickfact;Password=quickfact;Encrypt=False";

        public static HttpClient Cliente(string usuario = null, string clave = null)
        {
            var client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true })
            { BaseAddress = new System.Uri(Url) };
            if (usuario != null)
            {
                var r = client.PostAsync("/Account/Login", new FormUrlEncodedContent(new Dictionary<string, string>
                { ["UserName"] = usuario, ["Password"] = clave })).Result;
                r.EnsureSuccessStatusCode();
            }
            return client;
        }

        public static HttpClient Admin() => Cliente("admin", "admin123");

        /// <summary>Runs a statement on the test database with args bound to @p0, @p1, ... and returns its first value.</summary>
        public static object Sql(string sql, params object[] args)
        {
            using var cn = new SqlConnection(Conexion);
            cn.Open();
            using var cmd = new SqlCommand(sql, cn);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd.ExecuteScalar();
        }

        /// <summary>The root element of a JSON text.</summary>
        public static JsonElement Json(string texto) => JsonDocument.Parse(texto).RootElement;

        public static string Get(this HttpClient c, string url)
        {
            var r = c.GetAsync(url).Result;
            return r.Content.ReadAsStringAsync().Result;
        }

        public static string Post(this HttpClient c, string url, Dictionary<string, string> form)
        {
            var r = c.PostAsync(url, new FormUrlEncodedContent(form)).Result;
            return r.Content.ReadAsStringAsync().Result;
        }
    }
}
