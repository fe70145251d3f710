/*
 * Plain data holder with two int ids, an item code, a description, an int quantity and decimal
 * cost and total values.
 */
namespace QuickFactWeb.Models
{
    public partial class sp_CelularPedidoSolic_prod_detConsulta_Result
    {
        public int idDet { get; set; }
        public int idHead { get; set; }
        public string Codinv { get; set; }
        public string Descripcion { get; set; }
        public int Cantidad { get; set; }
        public decimal CostoPromedio { get; set; }
        public decimal Total { get; set; }
    }
}
