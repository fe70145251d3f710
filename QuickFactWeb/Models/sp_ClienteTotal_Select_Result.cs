/*
 * Data holder with seven string members for code, name, phone, NRC, account, email and contact,
 * and no logic.
 */
namespace QuickFactWeb.Models
{
    public class sp_ClienteTotal_Select_Result
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string telef1 { get; set; }
        public string NRC { get; set; }
        public string cuenta { get; set; }
        public string email { get; set; }
        public string contacto { get; set; }
    }
}
