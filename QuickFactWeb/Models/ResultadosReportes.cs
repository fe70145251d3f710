/*
 * Declares plain data classes, one per report shape, each only a set of public auto-properties
 * with no explicit constructors, methods or checks. Nothing here computes or validates values:
 * every property holds whatever a caller assigns, and the declared type decides the value before
 * assignment. Unset strings are null, unset decimal and int properties are 0, unset non-nullable
 * DateTime properties are DateTime.MinValue, and unset Nullable<T> properties are null. No class
 * refers to another and none shares state, so instances can be created and filled in any order.
 * Several classes repeat another's property list exactly, yet they stay distinct types that cannot
 * be assigned to one another.
 */
using System;
using System.Web;
namespace QuickFactWeb.Models
{
    /// <summary>
    /// Only fecha is nullable here. An unassigned mov_u or bodega reads as 0, not as missing, so a
    /// zero cannot be told apart from a value that was never set. Reading fecha.Value while fecha
    /// is null throws InvalidOperationException, so check HasValue or use GetValueOrDefault first.
    /// </summary>
    public class sp_RptInventarioPorDiaProducto_Result
    {
        public Nullable<System.DateTime> fecha { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public decimal mov_u { get; set; }
        public string tipodoc { get; set; }
        public string numcompr { get; set; }
        public string nombre { get; set; }
        public int bodega { get; set; }
        public string bodname { get; set; }
    }

    /// <summary>
    /// Every decimal property here is non-nullable, so adding Monto, Gravado, Iva, Retencion,
    /// Percepcion, Fovial or Cotrans across a list never meets a null. Fecha is the only Nullable
    /// member. TipoMov is a bare int, and the class defines none of its codes.
    /// </summary>
    public class sp_RptLibroIvaCompras_Result
    {
        public decimal Monto { get; set; }
        public decimal Exento { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public decimal Gravado { get; set; }
        public decimal Retencion { get; set; }
        public decimal Iva { get; set; }
        public string NombreProveedor { get; set; }
        public string Nrc { get; set; }
        public string Comprobante { get; set; }
        public int TipoMov { get; set; }
        public decimal Percepcion { get; set; }
        public string Dui { get; set; }
        public string NombreBodega { get; set; }
        public decimal Fovial { get; set; }
        public decimal Cotrans { get; set; }
    }

    /// <summary>
    /// Every amount here is Nullable&lt;decimal&gt;, so C# lifted arithmetic returns null as soon
    /// as one operand is null. For example, exenta 10 plus grabada null gives null, not 10. Apply
    /// ?? 0m or GetValueOrDefault() to each operand before adding. anulado is the only non-nullable
    /// numeric member and defaults to 0.
    /// </summary>
    public class sp_RptLibroIvaConsumidorFinal_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<decimal> exenta { get; set; }
        public Nullable<decimal> grabada { get; set; }
        public Nullable<decimal> exportacion { get; set; }
        /// <summary>
        /// comprob_ini and comprob_fin are two independent nullable ints. Nothing in the class
        /// requires the first to be at most the second, or both to be set together.
        /// </summary>
        public Nullable<int> comprob_ini { get; set; }
        public Nullable<int> comprob_fin { get; set; }
        public Nullable<decimal> Retencion { get; set; }
        public Nullable<decimal> IVA { get; set; }
        public Nullable<decimal> Fovial { get; set; }
        public Nullable<decimal> Cotrans { get; set; }
        public Nullable<decimal> nosujetas { get; set; }
        public string Desc_corta { get; set; }
        public int anulado { get; set; }
        public Nullable<int> numcaja { get; set; }
        public Nullable<decimal> monto { get; set; }
    }

    /// <summary>
    /// Nullability is mixed here. fovial, cotrans and retencion_goes are plain decimals, while
    /// exento, gravado, percepcion, iva, monto, nosujetas and retencion are nullable. An expression
    /// such as gravado + fovial is therefore decimal? and becomes null when gravado is null.
    /// </summary>
    public class sp_RptLibroIvaContribuyentes_Result
    {
        public int anulado { get; set; }
        public Nullable<int> Dia { get; set; }
        public Nullable<decimal> exento { get; set; }
        public Nullable<decimal> gravado { get; set; }
        public Nullable<decimal> percepcion { get; set; }
        public Nullable<decimal> iva { get; set; }
        public string nombre { get; set; }
        public int comprobant { get; set; }
        public string nrc { get; set; }
        public Nullable<decimal> monto { get; set; }
        /// <summary>
        /// fecha is a non-nullable DateTime and defaults to DateTime.MinValue. Dia is a separate
        /// nullable int, and the class does not derive it from fecha or keep the two consistent.
        /// </summary>
        public System.DateTime fecha { get; set; }
        public string descrip { get; set; }
        public decimal fovial { get; set; }
        public decimal cotrans { get; set; }
        public Nullable<decimal> nosujetas { get; set; }
        public Nullable<decimal> retencion { get; set; }
        /// <summary>
        /// retencion_goes and retencion are unrelated properties. retencion_goes cannot be null,
        /// and neither one is computed from the other.
        /// </summary>
        public decimal retencion_goes { get; set; }
    }

    /// <summary>
    /// The class holds several look-alike pairs as distinct members: codigo/codigo1,
    /// descrip/descrip1, and Descripcion/descripcion1. C# names are case-sensitive, so Descripcion
    /// and descrip are separate properties too. tipofact, comprobant and anulado are the
    /// non-nullable ints.
    /// </summary>
    public class sp_RptMargenProductoporArticulo_Result
    {
        public int tipofact { get; set; }
        public Nullable<int> numcaja { get; set; }
        public int comprobant { get; set; }
        /// <summary>
        /// Column1 is the only date-typed member in this class, and it is nullable.
        /// </summary>
        public Nullable<System.DateTime> Column1 { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<int> plazo { get; set; }
        public string usuario { get; set; }
        public Nullable<int> vendedor { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public string codigo1 { get; set; }
        public string descrip1 { get; set; }
        public int anulado { get; set; }
        public string Descripcion { get; set; }
        public string descripcion1 { get; set; }
        public Nullable<decimal> valiva { get; set; }
    }

    /// <summary>
    /// The class declares 23 properties. sp_RptMargenVentaporFecha_Result has the same names and
    /// types in a different declared order, and sp_RptMargenVentaporCliente_Result has the same 23
    /// plus uprecio and id.
    /// </summary>
    public class sp_RptMargenVentaporArticulo_Result
    {
        public int tipofact { get; set; }
        public Nullable<int> numcaja { get; set; }
        public int comprobant { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<int> plazo { get; set; }
        public string usuario { get; set; }
        public Nullable<int> vendedor { get; set; }
        public string codinv { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public int anulado { get; set; }
        public Nullable<decimal> valiva { get; set; }
        public Nullable<System.DateTime> fechafact { get; set; }
        public string descripprod { get; set; }
        public string nombrebodega { get; set; }
        public string Grupo { get; set; }
        public string SubGrupo { get; set; }
        /// <summary>
        /// totalcosto, utilidadvalor and utilidad are stored exactly as assigned. No code here ties
        /// them to monto, gravadas, cantidad or pmedi, so setting one never updates the others.
        /// </summary>
        public Nullable<decimal> totalcosto { get; set; }
        public Nullable<decimal> utilidadvalor { get; set; }
        public Nullable<decimal> utilidad { get; set; }
    }

    /// <summary>
    /// The class has the 23 properties of the per-article margin row plus uprecio and id. uprecio
    /// is the only non-nullable decimal among the three margin-by-article, -client and -date
    /// classes, so an unset uprecio reads 0.
    /// </summary>
    public class sp_RptMargenVentaporCliente_Result
    {
        public int tipofact { get; set; }
        public Nullable<int> numcaja { get; set; }
        public int comprobant { get; set; }
        public Nullable<System.DateTime> fechafact { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<int> plazo { get; set; }
        public string usuario { get; set; }
        public Nullable<int> vendedor { get; set; }
        public string codinv { get; set; }
        public string descripprod { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public string nombrebodega { get; set; }
        public int anulado { get; set; }
        public string Grupo { get; set; }
        public string SubGrupo { get; set; }
        public Nullable<decimal> valiva { get; set; }
        public Nullable<decimal> totalcosto { get; set; }
        public Nullable<decimal> utilidadvalor { get; set; }
        public Nullable<decimal> utilidad { get; set; }
        /// <summary>
        /// Because uprecio cannot be null, a row where it was never assigned looks the same as a
        /// row whose value is 0.
        /// </summary>
        public decimal uprecio { get; set; }
        public int id { get; set; }
    }

    /// <summary>
    /// The class has the same names and types as sp_RptMargenVentaporArticulo_Result, but it is a
    /// separate type. Moving data between the two needs property-by-property copying.
    /// </summary>
    public class sp_RptMargenVentaporFecha_Result
    {
        public int tipofact { get; set; }
        public Nullable<int> numcaja { get; set; }
        public int comprobant { get; set; }
        public Nullable<System.DateTime> fechafact { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<int> plazo { get; set; }
        public string usuario { get; set; }
        public Nullable<int> vendedor { get; set; }
        public string codinv { get; set; }
        public string descripprod { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public string nombrebodega { get; set; }
        public int anulado { get; set; }
        public string Grupo { get; set; }
        public string SubGrupo { get; set; }
        public Nullable<decimal> valiva { get; set; }
        public Nullable<decimal> totalcosto { get; set; }
        public Nullable<decimal> utilidadvalor { get; set; }
        public Nullable<decimal> utilidad { get; set; }
    }
    
    /// <summary>
    /// The class has one string key and three nullable decimals. Nothing here enforces that margen
    /// equals venta minus costo. For example, venta 100 and costo 70 leave margen null unless it is
    /// set to 30 directly.
    /// </summary>
    public class sp_RptMargenVentaporGrupo_Result
    {
        public string Grupo { get; set; }
        public Nullable<decimal> venta { get; set; }
        public Nullable<decimal> costo { get; set; }
        public Nullable<decimal> margen { get; set; }
    }

    public class sp_RptMargenVentaporVendedor_Result
    {
        /// <summary>
        /// vendedor is a string here but Nullable&lt;int&gt; in the margin detail classes above.
        /// Matching rows between the two needs an explicit conversion.
        /// </summary>
        public string vendedor { get; set; }
        public Nullable<decimal> venta { get; set; }
        public Nullable<decimal> costo { get; set; }
        public Nullable<decimal> margen { get; set; }
    }

    /// <summary>
    /// The class has exactly the same ten properties as
    /// sp_RptMovimientoCtaPorCobrarPorCliente_Result, so a change to one is not reflected in the
    /// other.
    /// </summary>
    public class sp_RptMovimientoCtaPorCobrarPorClientePendientes_Result
    {
        public string CodigoCliente { get; set; }
        public int NumeroDocumento { get; set; }
        /// <summary>
        /// FechaOperacion is nullable here, unlike Fecha in the two movement classes further down,
        /// which defaults to DateTime.MinValue when unset.
        /// </summary>
        public Nullable<System.DateTime> FechaOperacion { get; set; }
        public decimal ValorOperado { get; set; }
        public decimal SaldoMovimiento { get; set; }
        public int TipoOperacion { get; set; }
        public string NombreCliente { get; set; }
        public decimal Cargo { get; set; }
        public decimal Abono { get; set; }
        public int NumeroDocumentoAbonado { get; set; }
    }

    public class sp_RptMovimientoCtaPorCobrarPorCliente_Result
    {
        public string CodigoCliente { get; set; }
        public int NumeroDocumento { get; set; }
        public Nullable<System.DateTime> FechaOperacion { get; set; }
        public decimal ValorOperado { get; set; }
        public decimal SaldoMovimiento { get; set; }
        public int TipoOperacion { get; set; }
        public string NombreCliente { get; set; }
        public decimal Cargo { get; set; }
        public decimal Abono { get; set; }
        public int NumeroDocumentoAbonado { get; set; }
    }

    /// <summary>
    /// The ten members line up by position and type with the per-client movement classes above,
    /// except that Fecha is non-nullable. Only Cargo and Abono share their names, so copying
    /// between them needs explicit mapping for the other eight.
    /// </summary>
    public class sp_RptMovimientoCtaPorCobrar_Result
    {
        public string Codcliente { get; set; }
        public int Numdoc { get; set; }
        public System.DateTime Fecha { get; set; }
        public decimal Valor { get; set; }
        public decimal saldo { get; set; }
        public int tipo { get; set; }
        public string nombre { get; set; }
        public decimal Cargo { get; set; }
        public decimal Abono { get; set; }
        public int DocumentoAbono { get; set; }
    }

    /// <summary>
    /// The class has the same ten types and names as sp_RptMovimientoCtaPorCobrar_Result except
    /// that the first member is Codproveedor instead of Codcliente.
    /// </summary>
    public class sp_RptMovimientoCtaPorPagar_Result
    {
        public string Codproveedor { get; set; }
        public int Numdoc { get; set; }
        public System.DateTime Fecha { get; set; }
        public decimal Valor { get; set; }
        public decimal saldo { get; set; }
        public int tipo { get; set; }
        public string nombre { get; set; }
        public decimal Cargo { get; set; }
        public decimal Abono { get; set; }
        public int DocumentoAbono { get; set; }
    }

    /// <summary>
    /// saldou and saldov are independent stored values. Setting IngresoUnidades 5 and
    /// EgresoUnidades 2 leaves saldou at whatever was assigned, which is 0 if nothing was.
    /// IngresoValores and EgresoValores are nullable while saldov is not.
    /// </summary>
    public class sp_RptMovimientosInventarios_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public decimal IngresoUnidades { get; set; }
        public decimal EgresoUnidades { get; set; }
        public decimal saldou { get; set; }
        public decimal pmedi { get; set; }
        public Nullable<decimal> IngresoValores { get; set; }
        public Nullable<decimal> EgresoValores { get; set; }
        public decimal saldov { get; set; }
    }

    /// <summary>
    /// ComprobanteVenta is nullable but ComprobanteAbono is a plain int. An unset ComprobanteAbono
    /// therefore reads 0 rather than null.
    /// </summary>
    public class sp_RptPagosAplicados_Result
    {
        public Nullable<int> ComprobanteVenta { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public int ComprobanteAbono { get; set; }
        public decimal Monto { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
    }

    /// <summary>
    /// cargo is a plain decimal but abonos is nullable, so cargo - abonos is decimal? and yields
    /// null when abonos is null. For example, cargo 100 with abonos null gives null, not 100.
    /// </summary>
    public class sp_RptPagosClientes_Result
    {
        public string codigo { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<int> comprobant { get; set; }
        public decimal cargo { get; set; }
        public Nullable<decimal> abonos { get; set; }
        public string nombre { get; set; }
    }

    /// <summary>
    /// Every value-type member here is non-nullable. fecha defaults to DateTime.MinValue, and id,
    /// comprobante and monto default to 0 when not assigned.
    /// </summary>
    public class sp_RptPagosIngresados_Result
    {
        public System.DateTime fecha { get; set; }
        public int id { get; set; }
        public string nombre { get; set; }
        public int comprobante { get; set; }
        public string codcliente { get; set; }
        public decimal monto { get; set; }
        public string concepto { get; set; }
        public string referencia { get; set; }
        public string remesa { get; set; }
    }

    /// <summary>
    /// The class declares 38 properties: CodigoVendedor, Axo, and twelve groups of three nullable
    /// decimals, each group built as the base name, a vta-prefixed name and a Comp-prefixed name.
    /// The identical class sp_RptPresupuestoVrsRealComparativo_Result is a separate type.
    /// </summary>
    public class sp_RptPresupuestoVrsRealComparativo1_Result
    {
        public int CodigoVendedor { get; set; }
        public int Axo { get; set; }
        public Nullable<decimal> Ene { get; set; }
        /// <summary>
        /// Casing and spelling differ across the groups (vtaeNE, vtAgo, vtaDIc). Any code that
        /// reaches these members by name must use exactly the spellings shown.
        /// </summary>
        public Nullable<decimal> vtaeNE { get; set; }
        public Nullable<decimal> CompEne { get; set; }
        public Nullable<decimal> Feb { get; set; }
        public Nullable<decimal> vtaFeb { get; set; }
        public Nullable<decimal> CompFeb { get; set; }
        public Nullable<decimal> Mar { get; set; }
        public Nullable<decimal> vtaMar { get; set; }
        public Nullable<decimal> CompMar { get; set; }
        public Nullable<decimal> Abr { get; set; }
        public Nullable<decimal> vtaAbr { get; set; }
        public Nullable<decimal> CompAbr { get; set; }
        public Nullable<decimal> May { get; set; }
        public Nullable<decimal> vtaMay { get; set; }
        public Nullable<decimal> CompMay { get; set; }
        public Nullable<decimal> Jun { get; set; }
        public Nullable<decimal> vtaJun { get; set; }
        public Nullable<decimal> CompJun { get; set; }
        public Nullable<decimal> Jul { get; set; }
        public Nullable<decimal> vtaJul { get; set; }
        public Nullable<decimal> CompJul { get; set; }
        public Nullable<decimal> Ago { get; set; }
        public Nullable<decimal> vtAgo { get; set; }
        public Nullable<decimal> CompAgo { get; set; }
        public Nullable<decimal> Sep { get; set; }
        public Nullable<decimal> vtaSep { get; set; }
        public Nullable<decimal> CompSep { get; set; }
        public Nullable<decimal> Oct { get; set; }
        public Nullable<decimal> vtaOct { get; set; }
        public Nullable<decimal> CompOct { get; set; }
        public Nullable<decimal> Nov { get; set; }
        public Nullable<decimal> vtaNov { get; set; }
        public Nullable<decimal> CompNov { get; set; }
        public Nullable<decimal> Dic { get; set; }
        public Nullable<decimal> vtaDIc { get; set; }
        public Nullable<decimal> CompDic { get; set; }
    }

    /// <summary>
    /// The class has the same 38 properties, names and types as
    /// sp_RptPresupuestoVrsRealComparativo1_Result. Nothing here computes a Comp member from its
    /// paired members; each holds what a caller sets.
    /// </summary>
    public class sp_RptPresupuestoVrsRealComparativo_Result
    {
        public int CodigoVendedor { get; set; }
        public int Axo { get; set; }
        public Nullable<decimal> Ene { get; set; }
        public Nullable<decimal> vtaeNE { get; set; }
        public Nullable<decimal> CompEne { get; set; }
        public Nullable<decimal> Feb { get; set; }
        public Nullable<decimal> vtaFeb { get; set; }
        public Nullable<decimal> CompFeb { get; set; }
        public Nullable<decimal> Mar { get; set; }
        public Nullable<decimal> vtaMar { get; set; }
        public Nullable<decimal> CompMar { get; set; }
        public Nullable<decimal> Abr { get; set; }
        public Nullable<decimal> vtaAbr { get; set; }
        public Nullable<decimal> CompAbr { get; set; }
        public Nullable<decimal> May { get; set; }
        public Nullable<decimal> vtaMay { get; set; }
        public Nullable<decimal> CompMay { get; set; }
        public Nullable<decimal> Jun { get; set; }
        public Nullable<decimal> vtaJun { get; set; }
        public Nullable<decimal> CompJun { get; set; }
        public Nullable<decimal> Jul { get; set; }
        public Nullable<decimal> vtaJul { get; set; }
        public Nullable<decimal> CompJul { get; set; }
        public Nullable<decimal> Ago { get; set; }
        public Nullable<decimal> vtAgo { get; set; }
        public Nullable<decimal> CompAgo { get; set; }
        public Nullable<decimal> Sep { get; set; }
        public Nullable<decimal> vtaSep { get; set; }
        public Nullable<decimal> CompSep { get; set; }
        public Nullable<decimal> Oct { get; set; }
        public Nullable<decimal> vtaOct { get; set; }
        public Nullable<decimal> CompOct { get; set; }
        public Nullable<decimal> Nov { get; set; }
        public Nullable<decimal> vtaNov { get; set; }
        public Nullable<decimal> CompNov { get; set; }
        public Nullable<decimal> Dic { get; set; }
        public Nullable<decimal> vtaDIc { get; set; }
        public Nullable<decimal> CompDic { get; set; }
    }

    /// <summary>
    /// The class has the same twelve properties as sp_RptProductosVendidosBajoCosto_Result.
    /// sp_RptProductosBajoelCosto_Result1 differs only in its last member.
    /// </summary>
    public class sp_RptProductosBajoelCosto_Result
    {
        public int comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public System.DateTime fecha { get; set; }
        public string usuario { get; set; }
        public string codinv { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public string descrip { get; set; }
        /// <summary>
        /// valor is stored as assigned and is not calculated from cantidad, gravadas or pmedi
        /// anywhere in this class.
        /// </summary>
        public Nullable<decimal> valor { get; set; }
        public string descrip1 { get; set; }
    }

    /// <summary>
    /// The class matches sp_RptProductosBajoelCosto_Result except that nombodega replaces descrip1.
    /// </summary>
    public class sp_RptProductosBajoelCosto_Result1
    {
        public int comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public System.DateTime fecha { get; set; }
        public string usuario { get; set; }
        public string codinv { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> valor { get; set; }
        public string nombodega { get; set; }
    }

    public class sp_RptProductosVendidosBajoCosto_Result
    {
        public int comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public System.DateTime fecha { get; set; }
        public string usuario { get; set; }
        public string codinv { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> valor { get; set; }
        public string descrip1 { get; set; }
    }
    
    /// <summary>
    /// All fourteen members are strings, so every unset field is null and the class holds no
    /// numeric or date value. Names are case-sensitive: CUENTA must be written in capitals.
    /// </summary>
    public class sp_RptProveedores_Result
    {
        public string codigo { get; set; }
        public string nrc { get; set; }
        public string nit { get; set; }
        public string nombre { get; set; }
        public string nombre2 { get; set; }
        public string contacto { get; set; }
        public string puesto { get; set; }
        public string telef1 { get; set; }
        public string telef2 { get; set; }
        public string email { get; set; }
        public string direccion { get; set; }
        public string Departamento { get; set; }
        public string Municipio { get; set; }
        public string CUENTA { get; set; }
    }

    /// <summary>
    /// fecha and fechavence are non-nullable and default to DateTime.MinValue. Nothing requires
    /// fechavence to fall on or after fecha. comprob is the only nullable member.
    /// </summary>
    public class sp_RptQuedansPorPeriodo_Result
    {
        public System.DateTime fecha { get; set; }
        public System.DateTime fechavence { get; set; }
        public string proveedor { get; set; }
        public decimal valor { get; set; }
        public string nombre { get; set; }
        public int aplicado { get; set; }
        public Nullable<int> comprob { get; set; }
        public int anulado { get; set; }
        public string Bodega { get; set; }
    }

    /// <summary>
    /// Unlike sp_RptQuedansPorPeriodo_Result, both dates and valor are nullable here. comprobdet is
    /// a string while comprob is a nullable int, so the two cannot be compared without conversion.
    /// </summary>
    public class sp_RptQuedans_Result
    {
        public Nullable<int> comprob { get; set; }
        public Nullable<System.DateTime> fechavence { get; set; }
        public string nombre { get; set; }
        public Nullable<decimal> valor { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public string Direccion { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Bodega { get; set; }
        public string comprobdet { get; set; }
    }
    /// <summary>
    /// minimo is the only non-nullable decimal. Sugerida and Reorden are stored as assigned and are
    /// not derived from SALDOU or minimo. For example, SALDOU 3 with minimo 10 leaves Sugerida null
    /// unless it is set.
    /// </summary>
    public class sp_RptReposicionInventario_Result
    {
        public string NombreGrupo { get; set; }
        public string NombreSubGrupo { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> SALDOU { get; set; }
        public decimal minimo { get; set; }
        public Nullable<decimal> Sugerida { get; set; }
        public Nullable<decimal> Costo { get; set; }
        public Nullable<decimal> Reorden { get; set; }
    }
    /// <summary>
    /// cantidad_enviada, cantidad_recibida and valor are non-nullable decimals. bodorigen and
    /// bodestino are nullable ints, separate from the bodega string.
    /// </summary>
    public class sp_RptRequisicionesInventario_Result
    {
        public Nullable<System.DateTime> FECHA { get; set; }
        /// <summary>
        /// comprobant is a string in this class but an int or int? in most other classes here.
        /// Comparing or joining across them needs a conversion.
        /// </summary>
        public string comprobant { get; set; }
        public string usuario_crea { get; set; }
        public string usuario_recibe { get; set; }
        public string concepto { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public string grupo { get; set; }
        public string descripcion { get; set; }
        public decimal cantidad_enviada { get; set; }
        public decimal cantidad_recibida { get; set; }
        public decimal valor { get; set; }
        public Nullable<int> bodorigen { get; set; }
        public Nullable<int> bodestino { get; set; }
        public string bodega { get; set; }
    }
    
    /// <summary>
    /// comprobant is a nullable int here, whereas both supplier balance classes below type it as a
    /// string. fecha and fecha_ultimo are independent nullable dates.
    /// </summary>
    public class sp_RptSaldoClientes_Result
    {
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<int> comprobant { get; set; }
        public Nullable<System.DateTime> fecha_ultimo { get; set; }
    }
    
    /// <summary>
    /// The class has exactly the same eight names and types as sp_RptSaldoProveedores_Result, but
    /// it is a distinct type. A change to one does not carry over to the other.
    /// </summary>
    public class sp_RptSaldoProveedoresModificado_Result
    {
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public string comprobant { get; set; }
        public Nullable<System.DateTime> fecha_ultimo { get; set; }
        public string Bodega { get; set; }
        public Nullable<decimal> monto { get; set; }
    }
    
    /// <summary>
    /// saldo and monto are separate nullable decimals. Neither is computed from the other, and
    /// either can be null while the other holds a value.
    /// </summary>
    public class sp_RptSaldoProveedores_Result
    {
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public string comprobant { get; set; }
        public Nullable<System.DateTime> fecha_ultimo { get; set; }
        public string Bodega { get; set; }
        public Nullable<decimal> monto { get; set; }
    }

    /// <summary>
    /// The class has exactly the same sixteen properties as
    /// sp_RptSaldosAntiguedadFacturaCliente_Result. Dia030, Dia3160, Dia6190 and Dia90 are four
    /// separate nullable decimals, and nothing here fills them from DiasTranscurridos, Dias or
    /// Vencimiento.
    /// </summary>
    public class sp_RptSaldosAntiguedadFacturaClienteCierre_Result
    {
        public string codigo { get; set; }
        public Nullable<int> comprobant { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<int> plazo { get; set; }
        public Nullable<decimal> abonos { get; set; }
        public Nullable<decimal> monto { get; set; }
        public string nombre { get; set; }
        public Nullable<int> DiasTranscurridos { get; set; }
        public Nullable<int> Dias { get; set; }
        public Nullable<decimal> Dia030 { get; set; }
        public Nullable<decimal> Dia3160 { get; set; }
        public Nullable<decimal> Dia6190 { get; set; }
        public Nullable<decimal> Dia90 { get; set; }
        public Nullable<System.DateTime> Vencimiento { get; set; }
        /// <summary>
        /// Saldo is stored as given and is not computed from monto and abonos. For example, monto
        /// 100 and abonos 40 leave Saldo null unless it is assigned.
        /// </summary>
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<int> DiasAgrupacion { get; set; }
    }
    
    /// <summary>
    /// The class has the same members as the closing-variant class above. Because every numeric
    /// member is nullable, totals over these rows should apply ?? 0m, or null will spread through
    /// the sum.
    /// </summary>
    public class sp_RptSaldosAntiguedadFacturaCliente_Result
    {
        public string codigo { get; set; }
        public Nullable<int> comprobant { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<int> plazo { get; set; }
        public Nullable<decimal> abonos { get; set; }
        public Nullable<decimal> monto { get; set; }
        public string nombre { get; set; }
        public Nullable<int> DiasTranscurridos { get; set; }
        public Nullable<int> Dias { get; set; }
        public Nullable<decimal> Dia030 { get; set; }
        public Nullable<decimal> Dia3160 { get; set; }
        public Nullable<decimal> Dia6190 { get; set; }
        public Nullable<decimal> Dia90 { get; set; }
        public Nullable<System.DateTime> Vencimiento { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<int> DiasAgrupacion { get; set; }
    }
}
