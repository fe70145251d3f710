/*
 * Holds code, name, email and phone strings, plus correoEnviado, a nullable int that may carry no
 * value.
 */
using System;

namespace QuickFactWeb.Models
{
    using System;

    public partial class sp_ClienteObtercorreosNoEnviados_Result
    {
        public string Codigo { get; set; }
        public string nombre { get; set; }
        public string EMAIL { get; set; }
        public string telef1 { get; set; }
        public Nullable<int> correoEnviado { get; set; }
    }
}
