/*
 * Holds one customer's data for the accounts-receivable screens. Its data-annotation attributes
 * set display labels, required fields, maximum string lengths and a letters-only pattern for some
 * name fields. Asignar fills the model from a cliente entity: strings are copied with null turned
 * into an empty string, and numbers are copied as they are. Four integer flags become booleans
 * that are true only when the flag equals 1. Asignar sets only part of the members, and the rest
 * keep what the instance already held, which on a new instance is null, 0, false or no date.
 * Asignar does not check the attributes; they apply only when a validator evaluates the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuickFactWeb.Models;

namespace QuickFactWeb.Areas.CuentasPorCobrar.Models
{
    public class Clientes_Modelo
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings. MaxLength counts characters,
        /// so a 25-character code passes and a 26-character code fails.
        /// </summary>
        [Required(ErrorMessage = "El Codigo de Cliente es Requerido")]
        [MaxLength(25, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Codigo del Cliente")]
        public string Codigo { get; set; }

        /// <summary>
        /// Required on a non-nullable int can never fail, because an int is never null; a
        /// Codempresa of 0 passes validation.
        /// </summary>
        [Required(ErrorMessage = "El Codigo de Empresa es Requerido")]
        [Display(Name = "Codigo de Empresa")]
        public int Codempresa { get; set; }

        /// <summary>
        /// The pattern needs one or more ASCII capitals first, followed only by ASCII letters,
        /// double quotes, apostrophes, whitespace and hyphens. "Ana O'Neil" passes, "ana" fails on
        /// the lowercase start, "Ana2" fails on the digit and "José" fails because é is outside
        /// a-z.
        /// </summary>
        [MaxLength(100, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Nombre")]
        [RegularExpression("^[A-Z]+[a-zA-Z\"'\\s-]*$", ErrorMessage = "El campo debe contener solo letras, no números")]
        [Required(ErrorMessage = "El nombre del cliente es requerido")]
        public string nombre { get; set; }

        /// <summary>
        /// Without Required, a null or empty nombre2 passes, because the pattern check is skipped
        /// for empty values; the empty string Asignar writes for a missing name is therefore valid
        /// here.
        /// </summary>
        [Display(Name = "Otro Nombre Cliente")]
        [MaxLength(100, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [RegularExpression("^[A-Z]+[a-zA-Z\"'\\s-]*$", ErrorMessage = "El campo debe contener solo letras, no números")]
        public string nombre2 { get; set; }

        /// <summary>
        /// contacto has no pattern, so digits and accented letters are accepted; only presence and
        /// the 35-character limit are checked.
        /// </summary>
        [Display(Name = "Contacto")]
        [MaxLength(35, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Required(ErrorMessage = "El campo es requerido")]
        public string contacto { get; set; }

        /// <summary>
        /// Optional like nombre2 but limited to 30 characters; a title that starts in lowercase,
        /// such as "gerente", fails the pattern.
        /// </summary>
        [MaxLength(30, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [RegularExpression("^[A-Z]+[a-zA-Z\"'\\s-]*$", ErrorMessage = "El campo debe contener solo letras, no números")]
        [Display(Name = "Puesto del Contacto")]
        public string puesto { get; set; }

        /// <summary>
        /// Only presence and length are checked, not the format, so any non-blank string of up to
        /// 15 characters passes.
        /// </summary>
        [Required(ErrorMessage = "El Campo es Requerido")]
        [Display(Name = "Telefono 1")]
        [MaxLength(15, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string telef1 { get; set; }

        [MaxLength(15, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Celular")]
        public string telef2 { get; set; }

        /// <summary>
        /// Only length is checked; no e-mail format rule applies to EMAIL, email2 or email3.
        /// </summary>
        [MaxLength(50, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "E-mail")]
        public string EMAIL { get; set; }

        [Display(Name = "Pagina WEB")]
        [MaxLength(30, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string WEB { get; set; }

        /// <summary>
        /// direccion is required; a null address copied by Asignar becomes an empty string, which
        /// still fails this check on validation.
        /// </summary>
        [Display(Name = "Direccion")]
        [Required(ErrorMessage = "El Campo es Requerido")]
        [MaxLength(200, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string direccion { get; set; }

        [Display(Name = "Codigo de Zona")]
        public int ZONA { get; set; }

        [Display(Name = "Pais de Origen")]
        [MaxLength(50, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string nacionalidad { get; set; }

        [Display(Name = "Departamento / Estado")]
        public int DEPTO { get; set; }

        [Display(Name = "Municipio / Provincia")]
        public int municip { get; set; }

        [Display(Name = "Tipo de Contribuyente")]
        public int TIPO_CLI { get; set; }

        /// <summary>
        /// Asignar sets contrib from the entity's integer flag but leaves contrib_campo alone.
        /// EXENTO, DECLAIVA and LOC_EXT are handled the same way, and their _campo members are not
        /// set either.
        /// </summary>
        [Display(Name = "Es Contribuyente?")]
        public bool contrib { get; set; }

        public int contrib_campo { get; set; }

        [Display(Name = "Es Exento?")]
        public bool EXENTO { get; set; }

        public int EXENTO_campo { get; set; }

        [Display(Name = "Declara IVA?")]
        public bool DECLAIVA { get; set; }

        public int DECLAIVA_campo { get; set; }

        [Display(Name = "N.R.C. del Cliente")]
        [MaxLength(20, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string NRC { get; set; }

        [MaxLength(100, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Giro de la Empresa")]
        public string giro { get; set; }

        /// <summary>
        /// Asignar turns a null NIT into an empty string, and that empty string still fails this
        /// Required check if the model is validated afterwards.
        /// </summary>
        [Required(ErrorMessage = "El Campo es Requerido")]
        [Display(Name = "NIT del Cliente")]
        [MaxLength(20, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string NIT { get; set; }

        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Clasificacion del Cliente")]
        public string clasifi { get; set; }

        [Display(Name = "Es local?")]
        public bool LOC_EXT { get; set; }

        public int LOC_EXT_campo { get; set; }

        /// <summary>
        /// No Range attribute applies to LIMCRED or Vcomision, so negative or very large decimals
        /// pass validation.
        /// </summary>
        [Display(Name = "Lim. Cred. Venta")]
        public decimal LIMCRED { get; set; }

        /// <summary>
        /// DIACOBRO, DIAQUEDAN and PLAZO are plain ints with no range check, so a collection day of
        /// 0 or 40 is accepted.
        /// </summary>
        [Display(Name = "Dia de Cobro en el Mes")]
        public int DIACOBRO { get; set; }

        [Display(Name = "Dias de Quedan")]
        public int DIAQUEDAN { get; set; }

        [Display(Name = "Plazo de Venta (Días)")]
        public int PLAZO { get; set; }

        [Display(Name = "Tipo de Pago")]
        public int tipopago { get; set; }

        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Cuenta Contable de Abono")]
        public string CTAABO { get; set; }

        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Cuenta Contable de Cargo")]
        public string CTACAR { get; set; }

        [Display(Name = "Ultimo Abono")]
        public int ULTABO { get; set; }

        /// <summary>
        /// CUENTA is required, while CTAABO and CTACAR are optional; all three are capped at 16
        /// characters.
        /// </summary>
        [Display(Name = "Cta. Contable")]
        [Required(ErrorMessage = "El Campo es Requerido")]
        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string CUENTA { get; set; }

        [Display(Name = "% de Comision")]
        public decimal Vcomision { get; set; }

        /// <summary>
        /// dui carries only a display label, so content of any length passes validation.
        /// </summary>
        [Display(Name = "D.U.I.")]

        public string dui { get; set; }

        [Display(Name = "Tipo de Cliente")]
        public int Classclie { get; set; }

        [Display(Name = "Codigo Anterior")]
        [MaxLength(10, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string cod_anterior { get; set; }

        [Display(Name = "Apellido")]
        [MaxLength(50, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string apellido { get; set; }

        [MaxLength(50, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Ciudad")]
        public string ciudad { get; set; }

        /// <summary>
        /// A null fecha_naci means no birth date is recorded. edad is a separate member, and
        /// nothing in this class derives it from this date.
        /// </summary>
        [Display(Name = "Fecha Nacimiento")]
        public Nullable<DateTime> fecha_naci { get; set; }

        [MaxLength(100, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Lugar Nacimiento")]
        public string lugar_naci { get; set; }

        [Display(Name = "Edad")]
        public int edad { get; set; }

        [Display(Name = "Sexo")]
        public int sexo { get; set; }

        [Display(Name = "Id Estado Civil")]
        public int id_estado_civil { get; set; }

        [Display(Name = "Id Profesion")]
        public int id_profesion { get; set; }

        [MaxLength(10, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Movil 1")]
        public string movil1 { get; set; }

        [Display(Name = "Movil 2")]
        [MaxLength(10, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string movil2 { get; set; }

        [MaxLength(50, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Email 2")]
        public string email2 { get; set; }

        [Display(Name = "Ciudad de Trabajo")]
        [MaxLength(50, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string ciudad_trabajo { get; set; }

        [MaxLength(25, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Municipio de Trabajo")]
        public string municipio_trab { get; set; }

        [MaxLength(25, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Departamento de Trabajo")]
        public string depto_trab { get; set; }

        [MaxLength(10, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Telefono 3")]
        public string telef3 { get; set; }

        [Display(Name = "fax")]
        [MaxLength(10, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string fax { get; set; }

        [Display(Name = "Email 3")]
        [MaxLength(50, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string email3 { get; set; }

        [MaxLength(10, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Codigo Asociado Respalda")]
        public string codasoc_respada { get; set; }

        [MaxLength(10, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Codigo Asociado Respalda 2")]
        public string codasoc_respada2 { get; set; }

        /// <summary>
        /// cate_afiliacion and the membership strings below it are not set by Asignar, so on a new
        /// instance they stay 0 or null.
        /// </summary>
        [Display(Name = "Carnet de Afiliacion")]
        public int cate_afiliacion { get; set; }

        /// <summary>
        /// Asignar sets neither fecha_solic nor fecha_aprob, so on a new instance both stay null.
        /// </summary>
        [Display(Name = "Fecha Solicitud")]
        public Nullable<DateTime> fecha_solic { get; set; }

        [Display(Name = "Fecha Aprobacion")]
        public Nullable<DateTime> fecha_aprob { get; set; }

        [Display(Name = "Clase")]
        [MaxLength(15, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string clase { get; set; }

        [MaxLength(15, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Acta Numero")]
        public string acta_numero { get; set; }

        [MaxLength(15, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Afiliacion Numero")]
        public string afiliacion_numero { get; set; }


        /// <summary>
        /// The foto_, conta_trab, comple_solic, es_indepen, es_depen and es_hijo members are plain
        /// ints with labels only. Asignar does not set them, and nothing here converts them to
        /// booleans.
        /// </summary>
        [Display(Name = "Foto Titular")]
        public int foto_titular { get; set; }


        [Display(Name = "Foto Pasaporte")]
        public int foto_pasaporte { get; set; }


        [Display(Name = "Foto Acta")]
        public int foto_acta { get; set; }


        [Display(Name = "Conta_Trab")]
        public int conta_trab { get; set; }


        [Display(Name = "Comple_solic")]
        public int comple_solic { get; set; }


        [Display(Name = "Es Indepedienet")]
        public int es_indepen { get; set; }



        [Display(Name = "Pais Origen")]
        public int IdPaises { get; set; }



        [Display(Name = "Es Dependiente")]
        public int es_depen { get; set; }

        [MaxLength(50, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Depende de")]
        public string depende_de { get; set; }

        [MaxLength(100, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Motivo")]
        public string motivo { get; set; }

        [Display(Name = "Aficiones")]
        [MaxLength(200, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string aficiones { get; set; }

        [Display(Name = "Es Hjo")]
        public int es_hijo { get; set; }

        [Display(Name = "Parentesto del dependiente")]
        [MaxLength(25, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string parentesco_depen { get; set; }

        [Display(Name = "Vendedor")]
        public int vendedor { get; set; }

        [Display(Name = "Codigo CVC")]
        [MaxLength(30, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string codigocvc { get; set; }

        [Display(Name = "Cuenta CVC")]
        [MaxLength(30, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string ctacvc { get; set; }

        [MaxLength(3, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Codigo Pagina")]
        public string CodPag { get; set; }

        /// <summary>
        /// Saldo is nullable and not set by Asignar, so on a new instance it stays null rather than
        /// 0.
        /// </summary>
        [Display(Name = "Saldo")]
        public Nullable<decimal> Saldo { get; set; }

        /// <summary>
        /// Area has no length limit; Asignar copies it with null turned into an empty string.
        /// </summary>
        [Display(Name = "Area")]
        public string Area { get; set; }

        /// <summary>
        /// pParametros must not be null, because the first member access would throw a
        /// NullReferenceException. Each assignment stands alone and overwrites its member, so
        /// calling Asignar again on the same instance replaces the values it sets with those of the
        /// new entity.
        /// </summary>
        public void Asignar(cliente pParametros)
        {
            // The null check gives every copied string a non-null value: a null Codigo becomes "",
            // while "C001" is copied unchanged.
            Codigo = pParametros.Codigo == null ? "" : pParametros.Codigo;
            // Numeric members are copied without any check or conversion.
            Codempresa = pParametros.Codempresa;
            nombre = pParametros.nombre == null ? "" : pParametros.nombre;
            nombre2 = pParametros.nombre2 == null ? "" : pParametros.nombre2;
            contacto = pParametros.contacto == null ? "" : pParametros.contacto;
            puesto = pParametros.puesto == null ? "" : pParametros.puesto;
            telef1 = pParametros.telef1 == null ? "" : pParametros.telef1;
            telef2 = pParametros.telef2 == null ? "" : pParametros.telef2;
            EMAIL = pParametros.EMAIL == null ? "" : pParametros.EMAIL;
            WEB = pParametros.WEB == null ? "" : pParametros.WEB;
            direccion = pParametros.direccion == null ? "" : pParametros.direccion;
            ZONA = pParametros.ZONA;

            nacionalidad = pParametros.nacionalidad == null ? "" : pParametros.nacionalidad;
            DEPTO = pParametros.DEPTO;
            municip = pParametros.municip;

            TIPO_CLI = pParametros.TIPO_CLI;

            Classclie = pParametros.Classclie;

            vendedor = pParametros.vendedor;

            Area = pParametros.Area == null ? "" : pParametros.Area;



            // Only the exact value 1 gives true; 0, 2 or -1 all give false. EXENTO, DECLAIVA and
            // LOC_EXT below follow the same rule.
            if (pParametros.contrib == 1)
            {
                contrib = true;
            }
            else
            {
                contrib = false;
            }


            if (pParametros.EXENTO == 1)
            {
                EXENTO = true;
            }
            else
            {
                EXENTO = false;
            }

            if (pParametros.DECLAIVA == 1)
            {
                DECLAIVA = true;
            }
            else
            {
                DECLAIVA = false;
            }

            NRC = pParametros.NRC == null ? "" : pParametros.NRC;
            giro = pParametros.giro == null ? "" : pParametros.giro;
            NIT = pParametros.NIT == null ? "" : pParametros.NIT;
            clasifi = pParametros.clasifi == null ? "" : pParametros.clasifi;

            if (pParametros.LOC_EXT == 1)
            {
                LOC_EXT = true;
            }
            else
            {
                LOC_EXT = false;
            }
            LIMCRED = pParametros.LIMCRED;

            DIACOBRO = pParametros.DIACOBRO;

            DIAQUEDAN = pParametros.DIAQUEDAN;

            PLAZO = pParametros.PLAZO;

            tipopago = pParametros.tipopago;

            // CTAABO and CTACAR may become empty strings here, and their MaxLength checks accept
            // that.
            CTAABO = pParametros.CTAABO == null ? "" : pParametros.CTAABO;
            CTACAR = pParametros.CTACAR == null ? "" : pParametros.CTACAR;


            ULTABO = pParametros.ULTABO;


            CUENTA = pParametros.CUENTA == null ? "" : pParametros.CUENTA;

            Vcomision = pParametros.Vcomision;

            // dui is the last member Asignar sets. apellido, ciudad, the dates, the membership
            // fields, Saldo and the _campo integers are left as they were.
            dui = pParametros.dui == null ? "" : pParametros.dui;


        }
    }
}
