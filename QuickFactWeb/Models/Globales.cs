namespace QuickFactWeb.Models
{
    /// <summary>
    /// Application-wide values. NombreUsuario is static, so it is shared by every request and holds
    /// the name of the last user that set it.
    /// </summary>
    public static class Globales
    {
        public static string NombreUsuario { get; set; }
    }
}
