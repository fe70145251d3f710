/*
 * Holds a flat copy of a tip_movinv record for the Parametros area; Asignar fills all five
 * properties from the entity's matching fields.
 */
using QuickFactWeb.Models;
using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Areas.Parametros.Models
{
    public class TipMovinv_Modelo
    {
        public int IdTipMovinv { get; set; }
        public int Tipo { get; set; }
        public string Descripcion { get; set; }
        public int LibroIva { get; set; }
        public int AfectapMedic { get; set; }


        public void Asignar(tip_movinv pParametros)
        {

            IdTipMovinv = pParametros.id;
            Tipo = pParametros.tipo;
            // A null descrip becomes an empty string, so Descripcion is never null after Asignar.
            Descripcion = pParametros.descrip == null ? string.Empty : pParametros.descrip;
            LibroIva = pParametros.libroiva;
            AfectapMedic = pParametros.afectapmedi;
        }

    }
}
