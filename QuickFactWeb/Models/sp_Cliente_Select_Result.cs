/*
 * Wide data holder with a string Codigo and many members covering contact, address, tax, credit,
 * account and personal data; it only stores values and runs no checks. Its members come in three
 * kinds: strings, which may be null; non-nullable int and decimal values, which read as zero when
 * unset; and a few Nullable members, which stay null until assigned.
 */
using System;

namespace QuickFactWeb.Models
{
    public class sp_Cliente_Select_Result
    {
        public string Codigo { get; set; }
        public int Codempresa { get; set; }
        public string nombre { get; set; }
        public string nombre2 { get; set; }
        public string contacto { get; set; }
        public string puesto { get; set; }
        public string telef1 { get; set; }
        public string telef2 { get; set; }
        public string EMAIL { get; set; }
        public string WEB { get; set; }
        public string direccion { get; set; }
        /// <summary>
        /// ZONA, DEPTO and municip are int codes, not names, and an unset one reads as 0.
        /// </summary>
        public int ZONA { get; set; }
        public string nacionalidad { get; set; }
        public int DEPTO { get; set; }
        public int municip { get; set; }
        /// <summary>
        /// TIPO_CLI, contrib, EXENTO and DECLAIVA are int, not bool, so any integer value is held
        /// as given.
        /// </summary>
        public int TIPO_CLI { get; set; }
        public int contrib { get; set; }
        public int EXENTO { get; set; }
        public int DECLAIVA { get; set; }
        public string NRC { get; set; }
        public string giro { get; set; }
        public string NIT { get; set; }
        public string clasifi { get; set; }
        public int LOC_EXT { get; set; }
        /// <summary>
        /// LIMCRED is a decimal, which keeps base-ten amounts exact, unlike double.
        /// </summary>
        public decimal LIMCRED { get; set; }
        public int DIACOBRO { get; set; }
        public int DIAQUEDAN { get; set; }
        public int tipopago { get; set; }
        public string CTAABO { get; set; }
        public string CTACAR { get; set; }
        public int ULTABO { get; set; }
        public string CUENTA { get; set; }
        public decimal Vcomision { get; set; }
        public string dui { get; set; }
        public int Classclie { get; set; }
        public string cod_anterior { get; set; }
        public string apellido { get; set; }
        public string ciudad { get; set; }
        /// <summary>
        /// fecha_naci is nullable, so a missing date stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> fecha_naci { get; set; }
        public string lugar_naci { get; set; }
        /// <summary>
        /// edad is stored beside fecha_naci and is not computed from it here, so the two can
        /// disagree.
        /// </summary>
        public int edad { get; set; }
        public int sexo { get; set; }
        public int id_estado_civil { get; set; }
        public int id_profesion { get; set; }
        public string movil1 { get; set; }
        public string movil2 { get; set; }
        public string email2 { get; set; }
        public string ciudad_trabajo { get; set; }
        public string municipio_trab { get; set; }
        public string depto_trab { get; set; }
        public string telef3 { get; set; }
        public string fax { get; set; }
        public string email3 { get; set; }
        public string codasoc_respada { get; set; }
        public string codasoc_respada2 { get; set; }
        public int cate_afiliacion { get; set; }
        /// <summary>
        /// fecha_solic and fecha_aprob are nullable and independent; nothing here enforces any
        /// order between them.
        /// </summary>
        public Nullable<System.DateTime> fecha_solic { get; set; }
        public Nullable<System.DateTime> fecha_aprob { get; set; }
        public string clase { get; set; }
        public string acta_numero { get; set; }
        public string afiliacion_numero { get; set; }
        /// <summary>
        /// The foto_ members and the flag members after them hold plain integers, and no bool
        /// conversion happens here.
        /// </summary>
        public int foto_titular { get; set; }
        public int foto_pasaporte { get; set; }
        public int foto_acta { get; set; }
        public int conta_trab { get; set; }
        public int comple_solic { get; set; }
        public int es_indepen { get; set; }
        public int es_depen { get; set; }
        public string depende_de { get; set; }
        public string motivo { get; set; }
        public string aficiones { get; set; }
        public int es_hijo { get; set; }
        public string parentesco_depen { get; set; }
        public int vendedor { get; set; }
        public string codigocvc { get; set; }
        public string ctacvc { get; set; }
        public string CodPag { get; set; }
        /// <summary>
        /// Saldo is the only nullable decimal; LIMCRED and Vcomision default to zero instead.
        /// </summary>
        public Nullable<decimal> Saldo { get; set; }
        public int PLAZO { get; set; }
        public string Area { get; set; }
    }
}
