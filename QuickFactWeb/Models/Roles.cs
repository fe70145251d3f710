/*
 * Holds a role with a string Id and Name, linked both ways with RegistroOpciones and also to
 * Users.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace QuickFactWeb.Models
{
    public class Roles
    {
        /// <summary>
        /// Both collections start empty, so a new role never exposes null navigation sets.
        /// </summary>
        public Roles()
        {
            this.RegistroOpciones = new HashSet<RegistroOpciones>();
            this.Users = new HashSet<Users>();
        }

        public string Id { get; set; }
        public string Name { get; set; }

        public virtual ICollection<RegistroOpciones> RegistroOpciones { get; set; }
        public virtual ICollection<Users> Users { get; set; }
    }
}
