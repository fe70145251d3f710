/*
 * Holds one individual coupon by correlativo within the CuponDet line given by idCuponDet.
 * aplicado and idfact are plain ints, so they read as zero until set.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class cuponDetalle
    {
        public int id_cupondetalle { get; set; }
        public int correlativo { get; set; }
        public string idvalor { get; set; }
        public decimal valor { get; set; }
        public int idTipoServicio { get; set; }
        public string TipoServicio { get; set; }
        public int idCuponDet { get; set; }
        public string codCliente { get; set; }
        public string tiraje { get; set; }
        public int aplicado { get; set; }
        public int idfact { get; set; }
    }
}
