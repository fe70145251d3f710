/*
 * Has every head member of sp_CelularPedidoSolic_prodConsulta with the same types. It adds codinv,
 * a decimal cantidad, horaentregasolic, NombreCliente, nombre and a nullable Classclie, and has
 * none of the idDet group.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_CelularPedidoSolic_prodConsulta_Result
    {
        public int idHead { get; set; }
        public int Bodega { get; set; }
        public string usuario { get; set; }
        public string codinv { get; set; }
        /// <summary>
        /// cantidad is a decimal here, while Cantidad in sp_CelularPedidoSolic_prodConsulta is an
        /// int.
        /// </summary>
        public decimal cantidad { get; set; }
        public System.DateTime fechaPedido { get; set; }
        public int EnviadoEstado { get; set; }
        public string Concepto { get; set; }
        public string codigoCliente { get; set; }
        public string telefono { get; set; }
        public decimal MontoVenta { get; set; }
        public int Uno { get; set; }
        public int Cinco { get; set; }
        public int Diez { get; set; }
        public int Veinte { get; set; }
        public Nullable<System.DateTime> fechaentregasoli { get; set; }
        public string horaentregasolic { get; set; }
        public string NombreCliente { get; set; }
        public string nombre { get; set; }
        public Nullable<int> Classclie { get; set; }
    }
}
