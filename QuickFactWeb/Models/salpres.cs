/*
 * Holds one salpres record across 172 properties. It only keeps values: it computes, checks and
 * links nothing. Non-nullable decimals and ints default to 0, the nullable dates default to null,
 * and strings stay null until assigned.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class salpres
    {
        /// <summary>
        /// COMPROBANT, TIPDOC and CODIGOPRE are free strings, and no key or format is enforced
        /// here.
        /// </summary>
        public string COMPROBANT { get; set; }
        public string TIPDOC { get; set; }
        public string CODIGOPRE { get; set; }
        /// <summary>
        /// MONTO, SALDO and CUOTA are independent decimals. No code in this class lowers SALDO from
        /// MONTO or derives CUOTA.
        /// </summary>
        public decimal MONTO { get; set; }
        public decimal SALDO { get; set; }
        public decimal CUOTA { get; set; }
        public string GARANTIA { get; set; }
        /// <summary>
        /// These three dates are nullable, so a record with no APERTURA, VENCIMIEN or FECH_ULT
        /// reads as null rather than DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> APERTURA { get; set; }
        public Nullable<System.DateTime> VENCIMIEN { get; set; }
        public Nullable<System.DateTime> FECH_ULT { get; set; }
        /// <summary>
        /// PLAZO is a decimal, not an int, so fractional values are kept exactly as stored.
        /// </summary>
        public decimal PLAZO { get; set; }
        public decimal INTERES { get; set; }
        public decimal INTERES_AC { get; set; }
        public decimal INTER_PEND { get; set; }
        public decimal DESTINO { get; set; }
        public decimal PRIVEZ { get; set; }
        public decimal VAL_GARANT { get; set; }
        public string CJA_PLA { get; set; }
        public string COBRADOR { get; set; }
        public decimal DESC_FIJO { get; set; }
        public decimal PROV_INT { get; set; }
        public decimal PROV_PEND { get; set; }
        public decimal INT_DIC { get; set; }
        public decimal INT_MORA { get; set; }
        public string DESTINTIP { get; set; }
        public decimal VAL_MORA { get; set; }
        public decimal SAL_MES { get; set; }
        public Nullable<System.DateTime> FECH_ANT { get; set; }
        public decimal DEBSER { get; set; }
        public decimal POR_CAPIT { get; set; }
        public decimal POR_INTER { get; set; }
        public decimal TIP_PAGO { get; set; }
        /// <summary>
        /// FIADOR1 to FIADOR5 are five fixed string slots, not a collection. A sixth value has
        /// nowhere to go, and unused slots stay null.
        /// </summary>
        public string FIADOR1 { get; set; }
        public string FIADOR2 { get; set; }
        public string FIADOR3 { get; set; }
        public string FIADOR4 { get; set; }
        public string FIADOR5 { get; set; }
        public decimal CUOT_MES { get; set; }
        public string TIPCRED { get; set; }
        public string NOTA { get; set; }
        public decimal SI_NOTA { get; set; }
        public decimal REC_MORA { get; set; }
        public string DIRECTIVO { get; set; }
        public string EMPLEADO { get; set; }
        public decimal CAPI_FIJO { get; set; }
        public decimal INTE_FIJO { get; set; }
        public decimal INTER_TOT { get; set; }
        public string EMPRESA { get; set; }
        public decimal FMESES { get; set; }
        public Nullable<System.DateTime> PRI_PAGO { get; set; }
        public string IMPRESO { get; set; }
        public decimal CTE_INT { get; set; }
        public decimal MORA_INT { get; set; }
        public decimal MORA_TOT { get; set; }
        public Nullable<System.DateTime> FCOBRMORA { get; set; }
        public string AMPLIAC { get; set; }
        public decimal CUOT_MORA { get; set; }
        public string CHEQUE { get; set; }
        public Nullable<System.DateTime> FEC_CHEQUE { get; set; }
        /// <summary>
        /// MORATIEM is an int among decimal neighbours, so assigning a decimal to it needs an
        /// explicit conversion.
        /// </summary>
        public int MORATIEM { get; set; }
        public decimal ACUM_SEG { get; set; }
        /// <summary>
        /// INIC1 to INIC5 follow the same fixed five-slot pattern as FIADOR1 to FIADOR5.
        /// </summary>
        public string INIC1 { get; set; }
        public string INIC2 { get; set; }
        public string INIC3 { get; set; }
        public string INIC4 { get; set; }
        public string INIC5 { get; set; }
        public string NOTCOBRO { get; set; }
        public Nullable<System.DateTime> FECNOTCOB { get; set; }
        public string APROBADO { get; set; }
        public decimal CUOFIJ { get; set; }
        public decimal GRACIA { get; set; }
        public decimal CAPORT { get; set; }
        public decimal CSIMUL { get; set; }
        public Nullable<System.DateTime> FECH_USIM { get; set; }
        public decimal MORAPEND { get; set; }
        public decimal TIP_APER { get; set; }
        public string CUERPO_D { get; set; }
        public string MARCA { get; set; }
        /// <summary>
        /// CAPONOPAGA, CSIMULNOPAGA, SEGURNOPAGA and INCENNOPAGA, and later MANENOPAGA and
        /// APSUSNOPAGA, are stored side by side. No code ties them to any other column.
        /// </summary>
        public decimal CAPONOPAGA { get; set; }
        public decimal CSIMULNOPAGA { get; set; }
        public decimal SEGURNOPAGA { get; set; }
        public decimal INCENNOPAGA { get; set; }
        /// <summary>
        /// ULT_APO and ULT_SIM, and later ULT_APSUS and ULT_MAN, are nullable dates, so each can be
        /// unset independently of the others.
        /// </summary>
        public Nullable<System.DateTime> ULT_APO { get; set; }
        public Nullable<System.DateTime> ULT_SIM { get; set; }
        public string COLECTOR { get; set; }
        public decimal MANEJO { get; set; }
        public decimal FILA { get; set; }
        public int AVIOGANA { get; set; }
        /// <summary>
        /// NAVDIA through NOTDIA are eight decimal columns. No total of them is kept or computed
        /// here.
        /// </summary>
        public decimal NAVDIA { get; set; }
        public decimal APODIA { get; set; }
        public decimal INTDIA { get; set; }
        public decimal MANDIA { get; set; }
        public decimal SEGDIA { get; set; }
        public decimal COBDIA { get; set; }
        public decimal CAPDIA { get; set; }
        public decimal NOTDIA { get; set; }
        public decimal CUOTACOB { get; set; }
        public int CAPITALIZ { get; set; }
        public string T_SIM { get; set; }
        public decimal V_ACAPIT { get; set; }
        public decimal V_CAPITA { get; set; }
        public decimal PROV_ANT { get; set; }
        public decimal PROV_ACT { get; set; }
        public decimal CUO_CAP { get; set; }
        public int MULTI { get; set; }
        public string CTA_CONT { get; set; }
        public decimal CAPINT { get; set; }
        public decimal APORTAC { get; set; }
        public decimal APORTSUS { get; set; }
        public decimal SEGURO { get; set; }
        public decimal AHOSIM { get; set; }
        public Nullable<System.DateTime> FDEPUR { get; set; }
        /// <summary>
        /// MORATIEML, CAPITALIZL, AVIOGANAL and MULTIL are ints paired by name with MORATIEM,
        /// CAPITALIZ, AVIOGANA and MULTI. The class does not copy or compare values between the
        /// pairs.
        /// </summary>
        public int MORATIEML { get; set; }
        public int CAPITALIZL { get; set; }
        public int AVIOGANAL { get; set; }
        public int MULTIL { get; set; }
        /// <summary>
        /// COBRODIA is an int, unlike the decimal columns ending in DIA above it.
        /// </summary>
        public int COBRODIA { get; set; }
        public decimal MANENOPAGA { get; set; }
        public decimal APSUSNOPAGA { get; set; }
        public Nullable<System.DateTime> ULT_APSUS { get; set; }
        public Nullable<System.DateTime> ULT_MAN { get; set; }
        public decimal CUOT_CAP { get; set; }
        /// <summary>
        /// FTEFDOS is a decimal and CODFDOS a string. They are separate fields with no link
        /// enforced.
        /// </summary>
        public decimal FTEFDOS { get; set; }
        public string CODFDOS { get; set; }
        public string GROUPSOLID { get; set; }
        public string ASESOR { get; set; }
        public decimal PAYDAY { get; set; }
        public string CODBANCO { get; set; }
        public decimal COMISION_BCO { get; set; }
        /// <summary>
        /// juridico is an int next to the Cod_Juridico string, and nothing keeps the two
        /// consistent.
        /// </summary>
        public int juridico { get; set; }
        public string Cod_Juridico { get; set; }
        public decimal Comis_Pend { get; set; }
        public decimal Seguro_Pend { get; set; }
        /// <summary>
        /// FECH_PAGO is a nullable date, while F_PAGO, FORMAPAGO and DESCFORMAPAGO are strings.
        /// None is parsed or checked against another here.
        /// </summary>
        public Nullable<System.DateTime> FECH_PAGO { get; set; }
        public string DESCFORMAPAGO { get; set; }
        public string FORMAPAGO { get; set; }
        public decimal AHO_SIMUL { get; set; }
        public decimal segu_d { get; set; }
        public decimal int_pendn { get; set; }
        public decimal int_pendm { get; set; }
        public Nullable<System.DateTime> f_ultima { get; set; }
        public Nullable<System.DateTime> apert_1 { get; set; }
        public decimal monto_1 { get; set; }
        public decimal pend_mora { get; set; }
        public string F_PAGO { get; set; }
        public decimal PIG_DEP { get; set; }
        public int SOLOCAP { get; set; }
        public string SUCUR { get; set; }
        /// <summary>
        /// fidu, hipo, aport and retro, and the later cert, ahor, no_aho, no_apo, no_seg and
        /// tramcob, are non-nullable ints that start at 0 on a new instance.
        /// </summary>
        public int fidu { get; set; }
        public int hipo { get; set; }
        public int aport { get; set; }
        public int retro { get; set; }
        public int orden { get; set; }
        public int dias { get; set; }
        public int meses { get; set; }
        public string ant_cod { get; set; }
        /// <summary>
        /// MAN_PEND to SGD_PEND sit apart from Comis_Pend, Seguro_Pend, PROV_PEND and INTER_PEND.
        /// Each is stored independently, with no running total.
        /// </summary>
        public decimal MAN_PEND { get; set; }
        public decimal SEG_PEND { get; set; }
        public decimal AHO_PEND { get; set; }
        public decimal APO_PEND { get; set; }
        public decimal JURI_PEND { get; set; }
        public decimal SGD_PEND { get; set; }
        public decimal descuentos { get; set; }
        public int cert { get; set; }
        public int ahor { get; set; }
        public int no_aho { get; set; }
        public int no_apo { get; set; }
        public int no_seg { get; set; }
        public int tramcob { get; set; }
        public string asesorc { get; set; }
        /// <summary>
        /// LFECH_ULT is a nullable date separate from FECH_ULT, and the class never copies one to
        /// the other.
        /// </summary>
        public Nullable<System.DateTime> LFECH_ULT { get; set; }
        public int pasarmora { get; set; }
    }
}
