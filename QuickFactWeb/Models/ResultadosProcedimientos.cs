/*
 * Flat record types for tabular data: each class below has only public get/set auto-properties, no
 * methods and the implicit parameterless constructor, so an instance is made with new and filled
 * one property at a time. No class refers to another and none shares state, so each can be edited
 * alone. Value-type properties (int, decimal, DateTime) cannot hold null and read as 0 or
 * DateTime.MinValue when never set, while Nullable<T> properties read as null, and that split
 * decides which members callers must null-check before doing arithmetic or comparisons.
 */
namespace QuickFactWeb.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    
    
    /// <summary>
    /// Total is a separate stored decimal and is not derived from Unidades and PrecUnit, so setting
    /// Unidades = 3 and PrecUnit = 2.50 leaves Total at whatever was assigned, or 0 if nothing was.
    /// Every non-string member is a non-nullable value type, so an unset date reads as
    /// DateTime.MinValue rather than null.
    /// </summary>
    public class sp_ProvCotiz_Reporte_Result
    {
        public string Codigo { get; set; }
        public string Proveedor { get; set; }
        public System.DateTime FechaCotiz { get; set; }
        public System.DateTime FechaVigencia { get; set; }
        public string NumDocum { get; set; }
        /// <summary>
        /// Plain ints with no range check, so negative or zero values are stored as given.
        /// </summary>
        public int Plazo { get; set; }
        public int PlazoEntrega { get; set; }
        public string Producto { get; set; }
        public string ProductoDescripcion { get; set; }
        public decimal Unidades { get; set; }
        public decimal PrecUnit { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// The date and the time of the commitment are kept in two members of different types.
        /// Combining them into one DateTime means parsing HoraCompromiso, which this class does not
        /// do.
        /// </summary>
        public System.DateTime FechaCompromiso { get; set; }
        public string HoraCompromiso { get; set; }
        public decimal CantidadEntregar { get; set; }
        public string Comentario { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// Same name and int type as sp_ProvCotiz_Select_Result.IdProvCotiz, so values from the two
        /// classes compare directly with no conversion.
        /// </summary>
        public int IdProvCotiz { get; set; }
        /// <summary>
        /// An int, not a bool, so any integer is accepted and tests such as != 0 and == 1 give
        /// different answers for a value like 2.
        /// </summary>
        public int EntregaTotal { get; set; }
    }
    
    /// <summary>
    /// Unlike sp_ProvCotiz_Reporte_Result, this class has no Proveedor or product members, and
    /// every non-string member is a non-nullable value type.
    /// </summary>
    public class sp_ProvCotiz_Select_Result
    {
        public int IdProvCotiz { get; set; }
        public string Codigo { get; set; }
        public System.DateTime FechaCotiz { get; set; }
        public string NumDocum { get; set; }
        public string Vendedor { get; set; }
        public string Condiciones { get; set; }
        public string Garantia { get; set; }
        public System.DateTime FechaVigencia { get; set; }
        public int IdUsuarios { get; set; }
        /// <summary>
        /// FormaPago is a bare int with no enum or range behind it here, so any integer value is
        /// stored as given.
        /// </summary>
        public int FormaPago { get; set; }
        public int Plazo { get; set; }
        public int PlazoEntrega { get; set; }
        /// <summary>
        /// Stored as an int rather than a bool, so callers decide what counts as set; a value of 2
        /// passes a != 0 test but fails an == 1 test.
        /// </summary>
        public int Abierta { get; set; }
    }
    
    /// <summary>
    /// This class spells its members garantia and Codinv, while sp_ProvCotiz_Select_Result uses
    /// Garantia and other classes use codinv. C# names are case-sensitive, so code that copies
    /// values between these classes must use each spelling exactly.
    /// </summary>
    public class sp_ProvCotiz_UltimasCotizacionPorProducto_Result
    {
        public string Proveedor { get; set; }
        public System.DateTime FechaCotiz { get; set; }
        public int Plazo { get; set; }
        public string Condiciones { get; set; }
        /// <summary>
        /// PrecUnit, Unidades and Total are independent stored values. Total is not recomputed when
        /// the other two change.
        /// </summary>
        public decimal PrecUnit { get; set; }
        public string Codinv { get; set; }
        public string DescripcionProducto { get; set; }
        public decimal Unidades { get; set; }
        public decimal Total { get; set; }
        public string garantia { get; set; }
    }
    
    
    /// <summary>
    /// Has the same member names and types as sp_ProveedorClienteConsultaSaldosFactura_Result, but
    /// the two are distinct types. A List of one cannot be assigned to a variable of the other, and
    /// converting needs a member-by-member copy.
    /// </summary>
    public class sp_ProveedorClienteConsultaSaldosFactura1_Result
    {
        public string CodigoProv { get; set; }
        public string nombre { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<int> tipofact { get; set; }
        public Nullable<int> Comprobante { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public Nullable<decimal> Abonos { get; set; }
        /// <summary>
        /// Monto, Abonos and Saldo are all nullable, and C# lifted operators turn any null operand
        /// into a null result: with Monto = 100 and Abonos = null, Monto - Abonos is null, not 100.
        /// Use GetValueOrDefault() where a missing value should count as zero.
        /// </summary>
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<int> Plazo { get; set; }
        public string Usuario { get; set; }
        public Nullable<System.DateTime> UltimoMovim { get; set; }
        public string TipoDocum { get; set; }
    }
    
    /// <summary>
    /// Same shape as sp_ProveedorClienteConsultaSaldosFactura1_Result. Adding or retyping a member
    /// here does not change that class, so the two drift apart unless both are edited.
    /// </summary>
    public class sp_ProveedorClienteConsultaSaldosFactura_Result
    {
        public string CodigoProv { get; set; }
        public string nombre { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<int> tipofact { get; set; }
        public Nullable<int> Comprobante { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public Nullable<decimal> Abonos { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<int> Plazo { get; set; }
        public string Usuario { get; set; }
        public Nullable<System.DateTime> UltimoMovim { get; set; }
        public string TipoDocum { get; set; }
    }
    
    /// <summary>
    /// The widest class here. Most members are non-nullable, but the four balance figures at the
    /// end (Saldo, SaldoAnterior, Cargos, Abonos) are nullable, so code that reads them must handle
    /// null while LIMCRED and Vcomision cannot be null.
    /// </summary>
    public class sp_Proveedores_Select_Result
    {
        public string Codigo { get; set; }
        public string Codempresa { get; set; }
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
        /// ZONA, DEPTO and municip default to 0 when unset, so a 0 cannot be told apart from a
        /// value that was never assigned.
        /// </summary>
        public int ZONA { get; set; }
        public string nacionalidad { get; set; }
        public int DEPTO { get; set; }
        public int municip { get; set; }
        public int TIPO_CLI { get; set; }
        public int contrib { get; set; }
        /// <summary>
        /// EXENTO, contrib, DECLAIVA and LOC_EXT are ints, not bools, so code that treats them as
        /// flags must pick its own rule for values other than 0 and 1.
        /// </summary>
        public int EXENTO { get; set; }
        public int DECLAIVA { get; set; }
        public string NRC { get; set; }
        public string giro { get; set; }
        public string NIT { get; set; }
        public string clasifi { get; set; }
        public int LOC_EXT { get; set; }
        /// <summary>
        /// LIMCRED is non-nullable while Saldo is nullable. With Saldo = null and LIMCRED = 500,
        /// both Saldo &gt; LIMCRED and Saldo &lt;= LIMCRED are false, because lifted comparisons
        /// with null are always false.
        /// </summary>
        public decimal LIMCRED { get; set; }
        public int DIACOBRO { get; set; }
        public int DIAQUEDAN { get; set; }
        public int PLAZO { get; set; }
        public int tipopago { get; set; }
        public string CTAABO { get; set; }
        public string CTACAR { get; set; }
        public int ULTABO { get; set; }
        public string CUENTA { get; set; }
        public decimal Vcomision { get; set; }
        public string dui { get; set; }
        public Nullable<decimal> Saldo { get; set; }
        public Nullable<decimal> SaldoAnterior { get; set; }
        public Nullable<decimal> Cargos { get; set; }
        public Nullable<decimal> Abonos { get; set; }
        /// <summary>
        /// Both a string Codigo and an int idProveedores are carried. Nothing in this class links
        /// the two, so setting one leaves the other unchanged.
        /// </summary>
        public int idProveedores { get; set; }
        public int IdPaises { get; set; }
        public string Area { get; set; }
    }
    
    /// <summary>
    /// Two members only. SePuede is an int with no range check and Motivo defaults to null, so a
    /// caller reading an unfilled instance sees SePuede = 0 and a null Motivo.
    /// </summary>
    public class sp_PuedeProcesarMovimiento_Result
    {
        public int SePuede { get; set; }
        public string Motivo { get; set; }
    }
    
    /// <summary>
    /// Mixes non-nullable ints (idHead, utilidad, saldou, saldov) with nullable decimals (gravado,
    /// iva, monto). Only the decimals can be null.
    /// </summary>
    public class sp_QfPosRetornaPedidosNoFacturados_Result
    {
        public int idHead { get; set; }
        public string NombreCliente { get; set; }
        public System.DateTime Fecha { get; set; }
        public string cta_venta { get; set; }
        public string cta_costo { get; set; }
        public string cta_inven { get; set; }
        public string ctavtaexe { get; set; }
        /// <summary>
        /// Declared as int, so these three members can hold no fractional part, unlike the decimal
        /// amounts below them.
        /// </summary>
        public int utilidad { get; set; }
        public int saldou { get; set; }
        public int saldov { get; set; }
        public string CodigoCliente { get; set; }
        public Nullable<decimal> gravado { get; set; }
        public Nullable<decimal> iva { get; set; }
        public Nullable<decimal> monto { get; set; }
        /// <summary>
        /// Here vendedor is a Nullable&lt;int&gt;, while several report classes further down
        /// declare vendedor as a string. The same name cannot be copied across without a type
        /// conversion.
        /// </summary>
        public Nullable<int> vendedor { get; set; }
    }
    
    
    
    
    /// <summary>
    /// Each amount is paired with a string member before it (RCompras with Compras, RCred with
    /// VtaCredito, and so on). Fecha and every amount are nullable, so a row may carry labels with
    /// null figures.
    /// </summary>
    public class sp_QfWebResumenDiario_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public string RCompras { get; set; }
        public Nullable<decimal> Compras { get; set; }
        public string RCred { get; set; }
        public Nullable<decimal> VtaCredito { get; set; }
        public string RCont { get; set; }
        public Nullable<decimal> VtaContado { get; set; }
        public string rCobros { get; set; }
        public Nullable<decimal> Cobros { get; set; }
        public string rPagos { get; set; }
        public Nullable<decimal> Pagos { get; set; }
    }
    
    /// <summary>
    /// The amount members are non-nullable decimals stored independently, so monto is not derived
    /// from gravado, iva, exenta and the rest. With gravado = 100 and iva = 13, monto still holds
    /// only what was assigned.
    /// </summary>
    public class sp_Quedandet_Select_Result
    {
        public int id { get; set; }
        public int comprob { get; set; }
        public decimal descuento { get; set; }
        public decimal gravado { get; set; }
        public decimal nosujeta { get; set; }
        public decimal exenta { get; set; }
        public decimal iva { get; set; }
        public decimal retencion { get; set; }
        public decimal percepcion { get; set; }
        public decimal monto { get; set; }
        /// <summary>
        /// idhead is nullable while sp_Quedanhead_Select_Result.id is a plain int. Comparing idhead
        /// == id when idhead is null yields false, so rows with no idhead never match any id.
        /// </summary>
        public Nullable<int> idhead { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public string codprov { get; set; }
        public Nullable<int> idcuenta { get; set; }
    }
    
    /// <summary>
    /// fecha, fechavence and plazo are stored separately, and fechavence is not computed from fecha
    /// plus plazo. Changing plazo from 30 to 60 leaves fechavence as it was.
    /// </summary>
    public class sp_Quedanhead_Select_Result
    {
        public int id { get; set; }
        public System.DateTime fecha { get; set; }
        public System.DateTime fechavence { get; set; }
        public int plazo { get; set; }
        public string proveedor { get; set; }
        public decimal valor { get; set; }
        /// <summary>
        /// anulado and aplicado are ints, while sp_RptConsolidadoComprasProveedores_Result declares
        /// aplicado as a string. Values cannot move between the two without conversion.
        /// </summary>
        public int anulado { get; set; }
        public int aplicado { get; set; }
        public Nullable<int> comprob { get; set; }
        public Nullable<int> idbodega { get; set; }
        public string NombreProveedor { get; set; }
    }
    
    /// <summary>
    /// A single string member, so an instance carries nothing beyond one possibly null Nombre.
    /// </summary>
    public class sp_RegistroOpcionesPorControlador_Select_Result
    {
        public string Nombre { get; set; }
    }
    
    /// <summary>
    /// IdRol is a string while IdOpciones is an int, so the two identifiers need different
    /// comparisons and parsing.
    /// </summary>
    public class sp_RolesOpcionesPorRol_Result
    {
        public string IdRol { get; set; }
        public int IdOpciones { get; set; }
    }
    
    /// <summary>
    /// mes is a Nullable&lt;int&gt; with no range check, so any integer or null is stored. LINEA is
    /// non-nullable while CANTIDAD and TOTAL are nullable.
    /// </summary>
    public class sp_RptAbcArticulosCantidadMes_Result
    {
        public Nullable<int> mes { get; set; }
        public string codinv { get; set; }
        public string DESCRIP { get; set; }
        public Nullable<decimal> CANTIDAD { get; set; }
        public Nullable<decimal> TOTAL { get; set; }
        public int LINEA { get; set; }
        public string LINNOMBRE { get; set; }
        public string BODEGA { get; set; }
    }
    
    /// <summary>
    /// Carries codinv, descrip and descrip1 as strings and cant and val as nullable decimals. Any
    /// sum over val should use GetValueOrDefault() or skip nulls, since one null operand makes a
    /// lifted sum null.
    /// </summary>
    public class sp_RptAbcArticulosCantidadValor_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> cant { get; set; }
        public Nullable<decimal> val { get; set; }
        public string descrip1 { get; set; }
    }
    
    /// <summary>
    /// Differs from sp_RptAbcArticulosVendidosPorSucursal_Result1 only in the last member: descrip1
    /// here, Bodega there. The two are not interchangeable even though five members match.
    /// </summary>
    public class sp_RptAbcArticulosVendidosPorSucursal_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> cant { get; set; }
        public Nullable<decimal> val { get; set; }
        public string vendedor { get; set; }
        public string descrip1 { get; set; }
    }
    
    /// <summary>
    /// Has exactly the same members as sp_RptAbcArticulosVendidosPorVendedor_Result, but as a
    /// distinct type it cannot be assigned to it.
    /// </summary>
    public class sp_RptAbcArticulosVendidosPorSucursal_Result1
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> cant { get; set; }
        public Nullable<decimal> val { get; set; }
        public string vendedor { get; set; }
        public string Bodega { get; set; }
    }
    
    /// <summary>
    /// Same members as sp_RptAbcArticulosVendidosPorSucursal_Result1. Edits here do not carry over
    /// to that class.
    /// </summary>
    public class sp_RptAbcArticulosVendidosPorVendedor_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> cant { get; set; }
        public Nullable<decimal> val { get; set; }
        public string vendedor { get; set; }
        public string Bodega { get; set; }
    }
    
    /// <summary>
    /// bodega is an int here, while other classes such as sp_RptConsolidadoVentas_Result use a
    /// string Bodega. Code that joins or groups across them must convert one side.
    /// </summary>
    public class sp_RptAbcFacturacionCliente_Result
    {
        public int bodega { get; set; }
        public string descrip { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<decimal> TOTAL { get; set; }
        public Nullable<decimal> venta { get; set; }
        public Nullable<decimal> descuento { get; set; }
    }
    
    /// <summary>
    /// Its name differs from sp_RptArticulosSinMovimiento_Result by one trailing letter, and the
    /// members differ too. This class ends with descrip1, while that one has nombrebodega and
    /// dsinmovim.
    /// </summary>
    public class sp_RptArticulosSinMovimientos_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public decimal saldos { get; set; }
        public int bodega { get; set; }
        public string descrip1 { get; set; }
    }
    
    /// <summary>
    /// dsinmovim is a plain int, so it reads 0 when unset, and saldos is a non-nullable decimal.
    /// </summary>
    public class sp_RptArticulosSinMovimiento_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public decimal saldos { get; set; }
        public int bodega { get; set; }
        public string nombrebodega { get; set; }
        public int dsinmovim { get; set; }
    }
    
    /// <summary>
    /// PorCantidad and PorTotal are stored values, not computed from cantidad1/cantidad2 or
    /// total1/total2. Every numeric member is nullable, so any ratio a caller works out must handle
    /// a null operand, which yields null.
    /// </summary>
    public class sp_RptComparativoVentasDosMeses_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> cantidad1 { get; set; }
        public Nullable<decimal> cantidad2 { get; set; }
        public Nullable<decimal> total1 { get; set; }
        public Nullable<decimal> total2 { get; set; }
        public string nombrebodega { get; set; }
        public Nullable<decimal> PorCantidad { get; set; }
        public Nullable<decimal> PorTotal { get; set; }
        public Nullable<decimal> Venta { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
    }
    
    /// <summary>
    /// gravado, iva and monto are non-nullable here while fecha is nullable. aplicado is a string
    /// in this class.
    /// </summary>
    public class sp_RptConsolidadoComprasProveedores_Result
    {
        public Nullable<System.DateTime> fecha { get; set; }
        public string usuario { get; set; }
        public int comprob { get; set; }
        public string docref { get; set; }
        public string codprov { get; set; }
        public decimal gravado { get; set; }
        public decimal iva { get; set; }
        public decimal monto { get; set; }
        public string descrip { get; set; }
        public string nombre { get; set; }
        public string aplicado { get; set; }
        public int plazo { get; set; }
    }
    
    
    /// <summary>
    /// numcaja, iva, monto and gravado are nullable, while comprobant and fecha are not, so an
    /// unset fecha reads as DateTime.MinValue.
    /// </summary>
    public class sp_RptConsolidadoVentas_Result
    {
        public string Desc_corta { get; set; }
        public int comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public System.DateTime fecha { get; set; }
        public Nullable<int> numcaja { get; set; }
        public Nullable<decimal> iva { get; set; }
        public Nullable<decimal> monto { get; set; }
        public string usuario { get; set; }
        public string Bodega { get; set; }
        public Nullable<decimal> gravado { get; set; }
    }
    
    /// <summary>
    /// Every value-type member is non-nullable, so an unfilled instance reads Numdoc = 0, Valor = 0
    /// and Fecha = DateTime.MinValue.
    /// </summary>
    public class sp_RptCorteCajaResumenPagos_Result
    {
        public string Codcliente { get; set; }
        public string nombre { get; set; }
        public int Numdoc { get; set; }
        public System.DateTime Fecha { get; set; }
        public decimal Valor { get; set; }
    }
    
    /// <summary>
    /// ValorPago and Cambio are non-nullable decimals while Valor is nullable. A total such as
    /// ValorPago + Valor becomes null whenever Valor is null.
    /// </summary>
    public class sp_RptCorteCaja_Result
    {
        public System.DateTime fecha { get; set; }
        public Nullable<int> numcaja { get; set; }
        public int tipofact { get; set; }
        public string tiraje { get; set; }
        public int comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        /// <summary>
        /// TipoPago is an int stored beside the string nompago. Nothing here keeps the two
        /// consistent.
        /// </summary>
        public decimal ValorPago { get; set; }
        public int TipoPago { get; set; }
        public string nompago { get; set; }
        public string Desc_corta { get; set; }
        public decimal Cambio { get; set; }
        public int anulado { get; set; }
        public int IdBodega { get; set; }
        public string NombreBodega { get; set; }
        public decimal Cajas_fondodisponible { get; set; }
        public string IdEfectivo { get; set; }
        public Nullable<decimal> Valor { get; set; }
    }
    
    /// <summary>
    /// Identical in members and types to sp_RptCostoVenta_Result1, but a separate type, so
    /// instances and lists of one are not assignable to the other.
    /// </summary>
    public class sp_RptCostoVenta_Result
    {
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<decimal> monto { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public string descrip1 { get; set; }
        /// <summary>
        /// CostoVenta, UtilidadValor and Utilidad are stored, not derived from monto, pmedi or
        /// Cantidad. Changing Cantidad leaves them as they were.
        /// </summary>
        public Nullable<decimal> CostoVenta { get; set; }
        public Nullable<decimal> UtilidadValor { get; set; }
        public Nullable<decimal> Utilidad { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
    }
    
    /// <summary>
    /// Same shape as sp_RptCostoVenta_Result. Any change to one must be repeated on the other if
    /// both are to keep matching.
    /// </summary>
    public class sp_RptCostoVenta_Result1
    {
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<decimal> monto { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public string descrip1 { get; set; }
        public Nullable<decimal> CostoVenta { get; set; }
        public Nullable<decimal> UtilidadValor { get; set; }
        public Nullable<decimal> Utilidad { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
    }
    
    /// <summary>
    /// Dias is stored as a nullable int and is not computed from fecha, fechavence or
    /// fechaincobrable, so it can disagree with them.
    /// </summary>
    public class sp_RptCuentasIncobrablesClientes_Result
    {
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<int> comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<System.DateTime> fechavence { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public Nullable<int> Dias { get; set; }
        public Nullable<System.DateTime> fechaincobrable { get; set; }
    }
    
    /// <summary>
    /// unidades and total are non-nullable decimals while fecha is nullable, and bodega is a string
    /// here.
    /// </summary>
    public class sp_RptDetalladoComprasProveedores_Result
    {
        public int comprob { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public decimal unidades { get; set; }
        public decimal total { get; set; }
        public string bodega { get; set; }
        public string nombre { get; set; }
    }
    
    /// <summary>
    /// cantidad, total and descuento are nullable while comprobant and fecha are not.
    /// </summary>
    public class sp_RptDetalladoVentas_Result
    {
        public int comprobant { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> total { get; set; }
        public string bodega { get; set; }
        public System.DateTime fecha { get; set; }
        public Nullable<decimal> descuento { get; set; }
    }
    
    /// <summary>
    /// impreso and anulado are ints, not bools, so any integer is accepted. monto is the only
    /// nullable member.
    /// </summary>
    public class sp_RptDocumentosEmitidos_Result
    {
        public string Desc_corta { get; set; }
        public int comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<decimal> monto { get; set; }
        public int impreso { get; set; }
        public int anulado { get; set; }
    }
    
    /// <summary>
    /// Holds the same kinds of members as sp_RptDocumentosEmitidos_Result plus tiraje, fecha,
    /// numcaja and Descripcion, but it has no impreso member.
    /// </summary>
    public class sp_RptDocumentosImpresos_Result
    {
        public int tipofact { get; set; }
        public Nullable<decimal> monto { get; set; }
        public string tiraje { get; set; }
        public int comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public System.DateTime fecha { get; set; }
        public int anulado { get; set; }
        public Nullable<int> numcaja { get; set; }
        public string Descripcion { get; set; }
    }
    
    /// <summary>
    /// cargo, abono and saldo are non-nullable decimals stored independently, so saldo is not cargo
    /// minus abono. DiasVencimiento is stored and not computed from Vencimiento.
    /// </summary>
    public class sp_RptEstadoCuentaCliente_Result
    {
        public int no_recibo { get; set; }
        public int Numdoc { get; set; }
        public System.DateTime Fecha { get; set; }
        public Nullable<int> Plazo { get; set; }
        public decimal cargo { get; set; }
        public decimal abono { get; set; }
        public decimal saldo { get; set; }
        public string Codcliente { get; set; }
        public string nombre { get; set; }
        public Nullable<System.DateTime> Vencimiento { get; set; }
        public Nullable<int> DiasVencimiento { get; set; }
        public string TipoDocumento { get; set; }
    }
    
    /// <summary>
    /// saldo is nullable while saldo_total is not. saldo_total + saldo is null whenever saldo is
    /// null.
    /// </summary>
    public class sp_RptEstadoCuentaProveedores_Result
    {
        public Nullable<int> tipofact { get; set; }
        public System.DateTime Fecha { get; set; }
        public decimal cargo { get; set; }
        public decimal abono { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public decimal saldo_total { get; set; }
        public string codigo { get; set; }
        public string Bodega { get; set; }
        public string Agrupacion { get; set; }
        public int ascomprobant { get; set; }
        public string NombreProveedor { get; set; }
    }
    
    /// <summary>
    /// Every value-type member is non-nullable. The vendedor and Bodega members are strings in this
    /// class.
    /// </summary>
    public class sp_RptFacturasAnuladas_Result
    {
        public string Descripcion { get; set; }
        public int comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public System.DateTime fecha { get; set; }
        public string vendedor { get; set; }
        public string Bodega { get; set; }
    }
    
    /// <summary>
    /// Identical members to sp_RptFacturasVencidasClientesPorPeriodo_Result and
    /// sp_RptFacturasVencidasClientes_Result. The three remain separate, mutually unassignable
    /// types.
    /// </summary>
    public class sp_RptFacturasVencidasClientesPorPeriodo1_Result
    {
        public string codigo { get; set; }
        public Nullable<int> comprobant { get; set; }
        public Nullable<System.DateTime> vecimiento { get; set; }
        public string nombre { get; set; }
        public string DiaCobro { get; set; }
        public Nullable<decimal> abonos { get; set; }
        public Nullable<System.DateTime> fecha_ultimo { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public Nullable<int> Dias { get; set; }
        public string telef1 { get; set; }
        public string contacto { get; set; }
    }
    
    /// <summary>
    /// Same shape as the class above and below it. Each must be edited on its own.
    /// </summary>
    public class sp_RptFacturasVencidasClientesPorPeriodo_Result
    {
        public string codigo { get; set; }
        public Nullable<int> comprobant { get; set; }
        public Nullable<System.DateTime> vecimiento { get; set; }
        public string nombre { get; set; }
        public string DiaCobro { get; set; }
        public Nullable<decimal> abonos { get; set; }
        public Nullable<System.DateTime> fecha_ultimo { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public Nullable<int> Dias { get; set; }
        public string telef1 { get; set; }
        public string contacto { get; set; }
    }
    
    /// <summary>
    /// Dias is stored as given and is not derived from vecimiento or fecha_ultimo.
    /// </summary>
    public class sp_RptFacturasVencidasClientes_Result
    {
        public string codigo { get; set; }
        public Nullable<int> comprobant { get; set; }
        public Nullable<System.DateTime> vecimiento { get; set; }
        public string nombre { get; set; }
        public string DiaCobro { get; set; }
        public Nullable<decimal> abonos { get; set; }
        public Nullable<System.DateTime> fecha_ultimo { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public Nullable<int> Dias { get; set; }
        public string telef1 { get; set; }
        public string contacto { get; set; }
    }
    
    /// <summary>
    /// Looks like the client classes above but is not interchangeable with them. comprobant is a
    /// string here and a Nullable&lt;int&gt; there, and this class has tipofact and Bodega instead
    /// of telef1 and contacto.
    /// </summary>
    public class sp_RptFacturasVencidasProveedores_Result
    {
        public string codigo { get; set; }
        public string comprobant { get; set; }
        public Nullable<System.DateTime> vecimiento { get; set; }
        public string nombre { get; set; }
        public string DiaCobro { get; set; }
        public Nullable<decimal> abonos { get; set; }
        public Nullable<System.DateTime> fecha_ultimo { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public Nullable<int> Dias { get; set; }
        public Nullable<int> tipofact { get; set; }
        public string Bodega { get; set; }
    }
    
    /// <summary>
    /// prec1 to prec4 are four independent non-nullable decimals. An unset one reads as 0, which
    /// cannot be told apart from a price of zero.
    /// </summary>
    public class sp_RptHistoricoPrecioVenta_Result
    {
        public int id { get; set; }
        public string codinv { get; set; }
        public System.DateTime fechahora { get; set; }
        public decimal prec1 { get; set; }
        public decimal prec2 { get; set; }
        public decimal prec3 { get; set; }
        public decimal prec4 { get; set; }
        public string usuario { get; set; }
        public string descrip { get; set; }
    }
    
    /// <summary>
    /// Matches sp_RptInventarioDebajoMinimo_Result except for its last member, maximo versus
    /// minimo. SALDOU is nullable and maximo is not, so with SALDOU = null, SALDOU &gt; maximo is
    /// false.
    /// </summary>
    public class sp_RptInventarioArribaMaximo_Result
    {
        public int codalmacen { get; set; }
        public int codgrupo { get; set; }
        public int codsub { get; set; }
        public string almacen { get; set; }
        public string grupo { get; set; }
        public string subgrupo { get; set; }
        public string codigo { get; set; }
        public string nomproducto { get; set; }
        public Nullable<decimal> SALDOU { get; set; }
        public decimal maximo { get; set; }
    }
    
    /// <summary>
    /// SALDOU &lt; minimo is false when SALDOU is null, so a null SALDOU counts neither as below
    /// nor as above minimo.
    /// </summary>
    public class sp_RptInventarioDebajoMinimo_Result
    {
        public int codalmacen { get; set; }
        public int codgrupo { get; set; }
        public int codsub { get; set; }
        public string almacen { get; set; }
        public string grupo { get; set; }
        public string subgrupo { get; set; }
        public string codigo { get; set; }
        public string nomproducto { get; set; }
        public Nullable<decimal> SALDOU { get; set; }
        public decimal minimo { get; set; }
    }
    
    /// <summary>
    /// comparativo is a stored decimal, not computed from cantidad_fisica and cantidad_sistema.
    /// pMedi and TotalCosto are nullable, so pMedi * cantidad_fisica yields null when pMedi is
    /// null.
    /// </summary>
    public class sp_RptInventarioFisicoDespuesAplicacion_Result
    {
        public Nullable<int> Bodega { get; set; }
        public string NombreBodega { get; set; }
        public System.DateTime fecha { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public string usuario { get; set; }
        public decimal cantidad_fisica { get; set; }
        public decimal cantidad_sistema { get; set; }
        public decimal comparativo { get; set; }
        public Nullable<decimal> pMedi { get; set; }
        public Nullable<decimal> TotalCosto { get; set; }
    }
    
    /// <summary>
    /// Four string members only, each null when unset. CODINV is upper-case here, whereas other
    /// classes use codinv, and C# treats these as different names.
    /// </summary>
    public class sp_RptInventarioFisico_Result
    {
        public string grupo { get; set; }
        public string SubGrupo { get; set; }
        public string CODINV { get; set; }
        public string descrip { get; set; }
    }
}
