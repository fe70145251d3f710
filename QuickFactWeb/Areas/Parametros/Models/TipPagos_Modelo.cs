/*
 * Carries a tipo_pago record for the Parametros area; Asignar copies only id, descrip and esbanco.
 */
using QuickFactWeb.Models;
using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Areas.Parametros.Models
{
    public class TipPagos_Modelo
    {
        public int IdTipPagos { get; set; }
        public string Nombre { get; set; }
        public string codcliente_cxc { get; set; }
        public int tipo { get; set; }
        public string tipo_nombre { get; set; }

        /// <summary>
        /// codcliente_cxc and tipo_nombre are not set here and keep whatever value they already
        /// had.
        /// </summary>
        public void Asignar(tipo_pago pParametros)
        {
            IdTipPagos = pParametros.id;
            Nombre = pParametros.descrip == null ? string.Empty : pParametros.descrip;
            // tipo takes the entity's esbanco value.
            tipo = pParametros.esbanco;



        }

    }
}
