using System.ComponentModel.DataAnnotations;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Sign-in form.
    /// </summary>
    public class LoginViewModel
    {
        [Required(ErrorMessage = "El usuario es requerido")]
        [Display(Name = "Usuario")]
        public string UserName { get; set; }

        [Required(ErrorMessage = "La contraseña es requerida")]
        [DataType(DataType.Password)]
        [Display(Name = "Contraseña")]
        public string Password { get; set; }
    }
}
