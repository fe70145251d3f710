/*
 * Holds one option entry: Depende, Jerarquia, two bool switches, free-text Accion, Controlador,
 * Area and NombreLogo, and the Roles linked to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace QuickFactWeb.Models
{
    public class RegistroOpciones
    {
        /// <summary>
        /// Roles starts as an empty HashSet, so a new entry never exposes a null collection.
        /// Equality is not overridden here, so adding the same Roles instance twice keeps one
        /// entry.
        /// </summary>
        public RegistroOpciones()
        {
            this.Roles = new HashSet<Roles>();
        }

        public int IdOpciones { get; set; }
        /// <summary>
        /// Depende is nullable, so an entry can exist with no value there.
        /// </summary>
        public Nullable<int> Depende { get; set; }
        public string Nombre { get; set; }
        public int Jerarquia { get; set; }
        public bool Activado { get; set; }
        public bool Main { get; set; }
        public string Accion { get; set; }
        public string Controlador { get; set; }
        public string Area { get; set; }
        public string NombreLogo { get; set; }
        public virtual ICollection<Roles> Roles { get; set; }
    }
}
