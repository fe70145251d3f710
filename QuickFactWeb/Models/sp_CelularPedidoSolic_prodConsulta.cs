/*
 * Holds one flat object in three blank-line-separated groups: idHead to Veinte, then idDet to
 * Total, then fechaentregasoli, hora and Cliente. Nothing links the groups beyond sharing one
 * instance.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_CelularPedidoSolic_prodConsulta
    {
        public int idHead { get; set; }
        public int Bodega { get; set; }
        public string usuario { get; set; }
        public System.DateTime fechaPedido { get; set; }
        public int EnviadoEstado { get; set; }
        public string Concepto { get; set; }
        public string codigoCliente { get; set; }
        public string telefono { get; set; }
        public decimal MontoVenta { get; set; }
        /// <summary>
        /// Uno, Cinco, Diez and Veinte are non-nullable ints here, unlike the nullable ones in
        /// solic_prod, so they read 0 when unset.
        /// </summary>
        public int Uno { get; set; }
        public int Cinco { get; set; }
        public int Diez { get; set; }
        public int Veinte { get; set; }

        public int idDet { get; set; }
        public string Codinv { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Cantidad is an int, and Total is stored rather than computed from Cantidad and
        /// CostoPromedio.
        /// </summary>
        public int Cantidad { get; set; }
        public decimal CostoPromedio { get; set; }
        public decimal Total { get; set; }

        public Nullable<System.DateTime> fechaentregasoli { get; set; }
        public string hora { get; set; }
        public string Cliente { get; set; }
    }
}
