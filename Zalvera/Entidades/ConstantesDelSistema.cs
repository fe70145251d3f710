/*
 * Carries the company settings as plain string properties, most of which dlConstantes.Obtener
 * fills from rows of the configuracion table.
 */
namespace Zalvera.Entidades
{
    public class ConstantesDelSistema
    {
        private string ruta;
        private string nombreEmpresa;
        private string nombreEmpresaReportes;
        private string nRC;
        private string nIT;
        private string sucursal;
        private string giro;
        /// <summary>
        /// Each property only wraps its private field with no checks, so any value, null included,
        /// can be set.
        /// </summary>
        public string Ruta { get => ruta; set => ruta = value; }
        public string NombreEmpresa { get => nombreEmpresa; set => nombreEmpresa = value; }
        public string NombreEmpresaReportes { get => nombreEmpresaReportes; set => nombreEmpresaReportes = value; }
        public string NRC { get => nRC; set => nRC = value; }
        public string NIT { get => nIT; set => nIT = value; }
        public string Sucursal { get => sucursal; set => sucursal = value; }
        public string Giro { get => giro; set => giro = value; }
    }
}
