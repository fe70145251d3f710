/*
 * Exposes an Entity Framework 6 DbContext over the database named by the QuickFact_Entities
 * connection string. Each DbSet property gives queryable, change-tracked access to one mapped
 * entity set, and each sp_ method runs one stored procedure through the underlying ObjectContext.
 * Every procedure wrapper follows the same path: it turns each argument into an ObjectParameter,
 * using a typed null when the argument is null, then hands the function name and parameters to
 * ExecuteFunction. Wrappers returning int report a row count, while the others return a one-pass
 * ObjectResult that streams the procedure's result rows. The model comes from mapping metadata
 * rather than from code conventions, so building the model in code is refused.
 */
namespace QuickFactWeb.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    public partial class QuickFact_Entities : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF look the connection string up by that key in the application's
        /// configuration and fail if the key is absent, instead of treating the text as a database
        /// name. The entry must carry the model metadata, because code-based model building is
        /// blocked below.
        /// </summary>
        public QuickFact_Entities()
            : base("name=QuickFact_Entities")
        {
        }
    
        /// <summary>
        /// EF calls this only when it would build the model from code conventions, which happens
        /// when the connection string lacks model metadata. Throwing
        /// UnintentionalCodeFirstException stops that path, so a misconfigured connection fails
        /// when the model is first needed rather than quietly producing a different model.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns a DbSet instance to each public settable DbSet property when the
        /// context is constructed, so none of these needs manual setup, and virtual lets test
        /// doubles or proxies replace them. Queries against a set run only when enumerated, and
        /// changes to tracked entities reach the database only on SaveChanges.
        /// </summary>
        public virtual DbSet<agencias> agencias { get; set; }
        public virtual DbSet<autoconsumo> autoconsumo { get; set; }
        public virtual DbSet<autoriza_regalia> autoriza_regalia { get; set; }
        public virtual DbSet<Auxiva> Auxiva { get; set; }
        public virtual DbSet<bancos> bancos { get; set; }
        public virtual DbSet<beneficiarios> beneficiarios { get; set; }
        public virtual DbSet<Bitacora> Bitacora { get; set; }
        public virtual DbSet<bitacora_oni> bitacora_oni { get; set; }
        public virtual DbSet<bodega> bodega { get; set; }
        public virtual DbSet<bodegueros> bodegueros { get; set; }
        public virtual DbSet<bombas> bombas { get; set; }
        public virtual DbSet<Cajas> Cajas { get; set; }
        public virtual DbSet<cajeros> cajeros { get; set; }
        public virtual DbSet<calibracion> calibracion { get; set; }
        public virtual DbSet<CierreCajad> CierreCajad { get; set; }
        public virtual DbSet<CierreCajah> CierreCajah { get; set; }
        public virtual DbSet<cliente> cliente { get; set; }
        public virtual DbSet<CodInvAlterno> CodInvAlterno { get; set; }
        public virtual DbSet<Configuracion> Configuracion { get; set; }
        public virtual DbSet<cont_menu> cont_menu { get; set; }
        public virtual DbSet<correl_caja> correl_caja { get; set; }
        public virtual DbSet<ctas_bancos> ctas_bancos { get; set; }
        public virtual DbSet<CuentaCobra> CuentaCobra { get; set; }
        public virtual DbSet<cuentas_caja> cuentas_caja { get; set; }
        public virtual DbSet<cupon_alba> cupon_alba { get; set; }
        public virtual DbSet<CuponDet> CuponDet { get; set; }
        public virtual DbSet<cuponDetalle> cuponDetalle { get; set; }
        public virtual DbSet<cuponHead> cuponHead { get; set; }
        public virtual DbSet<cxc> cxc { get; set; }
        public virtual DbSet<cxc_det> cxc_det { get; set; }
        public virtual DbSet<cxp> cxp { get; set; }
        public virtual DbSet<denominaciones> denominaciones { get; set; }
        public virtual DbSet<denominadet> denominadet { get; set; }
        public virtual DbSet<deptos> deptos { get; set; }
        public virtual DbSet<empresclientes> empresclientes { get; set; }
        public virtual DbSet<estado_civil> estado_civil { get; set; }
        public virtual DbSet<estadomesad> estadomesad { get; set; }
        public virtual DbSet<estudio_asoc> estudio_asoc { get; set; }
        public virtual DbSet<factdet_eliminado> factdet_eliminado { get; set; }
        public virtual DbSet<facthead> facthead { get; set; }
        public virtual DbSet<facttarjet> facttarjet { get; set; }
        public virtual DbSet<facttippag> facttippag { get; set; }
        public virtual DbSet<fechas> fechas { get; set; }
        public virtual DbSet<Formatos> Formatos { get; set; }
        public virtual DbSet<Formatosdet> Formatosdet { get; set; }
        public virtual DbSet<gldet> gldet { get; set; }
        public virtual DbSet<glhead> glhead { get; set; }
        public virtual DbSet<Grupos> Grupos { get; set; }
        public virtual DbSet<histo_inventario_fisico> histo_inventario_fisico { get; set; }
        public virtual DbSet<histo_precio> histo_precio { get; set; }
        public virtual DbSet<inter_det> inter_det { get; set; }
        public virtual DbSet<inter_head> inter_head { get; set; }
        public virtual DbSet<invdet> invdet { get; set; }
        public virtual DbSet<invlote> invlote { get; set; }
        public virtual DbSet<invmov> invmov { get; set; }
        public virtual DbSet<InvSaldoMensual> InvSaldoMensual { get; set; }
        public virtual DbSet<mangeras> mangeras { get; set; }
        public virtual DbSet<mesas> mesas { get; set; }
        public virtual DbSet<municipios> municipios { get; set; }
        public virtual DbSet<ods> ods { get; set; }
        public virtual DbSet<odsdet> odsdet { get; set; }
        public virtual DbSet<Ordencompras> Ordencompras { get; set; }
        public virtual DbSet<ordercompracliente> ordercompracliente { get; set; }
        public virtual DbSet<Otrosingegrecaja> Otrosingegrecaja { get; set; }
        public virtual DbSet<padres_espanoles> padres_espanoles { get; set; }
        public virtual DbSet<pago_temp> pago_temp { get; set; }
        public virtual DbSet<pagosmasivos> pagosmasivos { get; set; }
        public virtual DbSet<parametros_cta_producto> parametros_cta_producto { get; set; }
        public virtual DbSet<partida> partida { get; set; }
        public virtual DbSet<Perfiles> Perfiles { get; set; }
        public virtual DbSet<permisos> permisos { get; set; }
        public virtual DbSet<prepago> prepago { get; set; }
        public virtual DbSet<productos_rechazados> productos_rechazados { get; set; }
        public virtual DbSet<profesion> profesion { get; set; }
        public virtual DbSet<quedandet> quedandet { get; set; }
        public virtual DbSet<quedanhead> quedanhead { get; set; }
        public virtual DbSet<SeguridadOpciones> SeguridadOpciones { get; set; }
        public virtual DbSet<SeguridadPerfilOpciones> SeguridadPerfilOpciones { get; set; }
        public virtual DbSet<servicios> servicios { get; set; }
        public virtual DbSet<solic_prod_det> solic_prod_det { get; set; }
        public virtual DbSet<SubGrupos> SubGrupos { get; set; }
        public virtual DbSet<tblmovimcajad> tblmovimcajad { get; set; }
        public virtual DbSet<tblmovimcajah> tblmovimcajah { get; set; }
        public virtual DbSet<Tdocventa> Tdocventa { get; set; }
        public virtual DbSet<tip_movinv> tip_movinv { get; set; }
        public virtual DbSet<Tipclientes> Tipclientes { get; set; }
        public virtual DbSet<tipo_pago> tipo_pago { get; set; }
        public virtual DbSet<Tipodoc> Tipodoc { get; set; }
        public virtual DbSet<tipopartida> tipopartida { get; set; }
        public virtual DbSet<tiposmovimcaja> tiposmovimcaja { get; set; }
        public virtual DbSet<Tirajesfac> Tirajesfac { get; set; }
        public virtual DbSet<trasladodet> trasladodet { get; set; }
        public virtual DbSet<trasladohead> trasladohead { get; set; }
        public virtual DbSet<Usuarios> Usuarios { get; set; }
        public virtual DbSet<valores> valores { get; set; }
        public virtual DbSet<vendedores> vendedores { get; set; }
        public virtual DbSet<cxc_head> cxc_head { get; set; }
        public virtual DbSet<cxp_head> cxp_head { get; set; }
        public virtual DbSet<eliminados> eliminados { get; set; }
        public virtual DbSet<movpres> movpres { get; set; }
        public virtual DbSet<salpres> salpres { get; set; }
        public virtual DbSet<tipmov_ing_egr_caja> tipmov_ing_egr_caja { get; set; }
        /// <summary>
        /// Set names follow the entity type names exactly, case included, so BODEGA_INV and bodega
        /// are separate sets with separate entity types.
        /// </summary>
        public virtual DbSet<BODEGA_INV> BODEGA_INV { get; set; }
        public virtual DbSet<invhead> invhead { get; set; }
        public virtual DbSet<ProvCotizDeta> ProvCotizDeta { get; set; }
        public virtual DbSet<ProvCotizEntrega> ProvCotizEntrega { get; set; }
        public virtual DbSet<retadet> retadet { get; set; }
        public virtual DbSet<retadet2> retadet2 { get; set; }
        public virtual DbSet<retahead> retahead { get; set; }
        public virtual DbSet<tipcosto> tipcosto { get; set; }
        public virtual DbSet<proveedores> proveedores { get; set; }
        public virtual DbSet<Paises> Paises { get; set; }
        public virtual DbSet<Maeinv_Adicionales> Maeinv_Adicionales { get; set; }
        public virtual DbSet<ProvCotiz> ProvCotiz { get; set; }
        public virtual DbSet<Tippagos> Tippagos { get; set; }
        public virtual DbSet<ClienteCotiz> ClienteCotiz { get; set; }
        public virtual DbSet<ClienteCotizDeta> ClienteCotizDeta { get; set; }
        public virtual DbSet<FormulaPedidoDet> FormulaPedidoDet { get; set; }
        public virtual DbSet<FormulaPedidoHead> FormulaPedidoHead { get; set; }
        public virtual DbSet<FormulaPedidoHeadHistorico> FormulaPedidoHeadHistorico { get; set; }
        public virtual DbSet<RegistroOpciones> RegistroOpciones { get; set; }
        public virtual DbSet<Roles> Roles { get; set; }
        public virtual DbSet<UserClaims> UserClaims { get; set; }
        public virtual DbSet<UserLogins> UserLogins { get; set; }
        public virtual DbSet<Users> Users { get; set; }
        public virtual DbSet<Colores> Colores { get; set; }
        public virtual DbSet<Tallas> Tallas { get; set; }
        public virtual DbSet<CentroCostos> CentroCostos { get; set; }
        public virtual DbSet<Gastos> Gastos { get; set; }
        public virtual DbSet<PreguntasAlternas> PreguntasAlternas { get; set; }
        public virtual DbSet<TipoUsuarios> TipoUsuarios { get; set; }
        public virtual DbSet<ClienteCotizEntrega> ClienteCotizEntrega { get; set; }
        public virtual DbSet<ClienteCotizEntregaPrograProduccion> ClienteCotizEntregaPrograProduccion { get; set; }
        public virtual DbSet<CostosDirectos> CostosDirectos { get; set; }
        public virtual DbSet<CostosInDirectos> CostosInDirectos { get; set; }
        public virtual DbSet<FechasCierres> FechasCierres { get; set; }
        public virtual DbSet<HojaCostosDet> HojaCostosDet { get; set; }
        public virtual DbSet<HojaCostosDetProceso> HojaCostosDetProceso { get; set; }
        public virtual DbSet<HojaCostosDetProcesoTmp> HojaCostosDetProcesoTmp { get; set; }
        public virtual DbSet<HojaCostosEncargado> HojaCostosEncargado { get; set; }
        public virtual DbSet<HojaCostosHead> HojaCostosHead { get; set; }
        public virtual DbSet<HojaTipoCosto> HojaTipoCosto { get; set; }
        public virtual DbSet<MovCentroCostos> MovCentroCostos { get; set; }
        public virtual DbSet<opciones> opciones { get; set; }
        public virtual DbSet<opcionesporperfil> opcionesporperfil { get; set; }
        public virtual DbSet<sysdiagrams> sysdiagrams { get; set; }
        public virtual DbSet<TipoDescuentos> TipoDescuentos { get; set; }
        public virtual DbSet<TipoGeneros> TipoGeneros { get; set; }
        public virtual DbSet<contprecat> contprecat { get; set; }
        public virtual DbSet<CxpProvisionesMes> CxpProvisionesMes { get; set; }
        public virtual DbSet<Zona> Zona { get; set; }
        public virtual DbSet<CuentaPaga> CuentaPaga { get; set; }
        public virtual DbSet<cxp_det> cxp_det { get; set; }
        public virtual DbSet<BODEGA_InvCierres> BODEGA_InvCierres { get; set; }
        public virtual DbSet<factdet> factdet { get; set; }
        public virtual DbSet<Presupuesto> Presupuesto { get; set; }
        public virtual DbSet<cxc_headCierres> cxc_headCierres { get; set; }
        public virtual DbSet<cxp_headCierres> cxp_headCierres { get; set; }
        public virtual DbSet<solic_prod> solic_prod { get; set; }
        public virtual DbSet<maeinv> maeinv { get; set; }
        public virtual DbSet<otras_compras> otras_compras { get; set; }
        public virtual DbSet<inventario_fisico> inventario_fisico { get; set; }
        /// <summary>
        /// Takes no arguments, so ExecuteFunction receives only the function name. The command runs
        /// when this method is called, and the ObjectResult can be enumerated only once; its data
        /// reader stays open on the connection until fully read or disposed, so callers usually
        /// materialize it with ToList before issuing another command.
        /// </summary>
        public virtual ObjectResult<sp_FacturacionActualizacionComprobante_Result> sp_FacturacionActualizacionComprobante()
        {
            // The cast to IObjectContextAdapter reaches the ObjectContext beneath the DbContext,
            // which is the API able to run function imports declared in the model; the string must
            // match the function import name in that model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_FacturacionActualizacionComprobante_Result>("sp_FacturacionActualizacionComprobante");
        }
    
        /// <summary>
        /// The int returned is the row count ExecuteFunction reports, not a value the procedure
        /// selects. Entities already loaded into this context are not refreshed by whatever the
        /// procedure changes, so callers that need current values must reload them.
        /// </summary>
        public virtual int sp_InventarioRecalculo(Nullable<int> pbodega)
        {
            // The value-based ObjectParameter constructor infers the parameter type from the
            // value, which a null cannot supply, so the typeof(int) constructor is used to create
            // a parameter with a known type and a null value. Example: sp_InventarioRecalculo(3)
            // sends pbodega = 3, while sp_InventarioRecalculo(null) sends pbodega as a NULL int.
            var pbodegaParameter = pbodega.HasValue ?
                new ObjectParameter("pbodega", pbodega) :
                new ObjectParameter("pbodega", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InventarioRecalculo", pbodegaParameter);
        }
    
        /// <summary>
        /// Same parameter handling as sp_InventarioRecalculo, plus a code argument. The result is
        /// again the reported row count.
        /// </summary>
        public virtual int sp_InventarioRecalculoPorCodigo(Nullable<int> pbodega, string codInv)
        {
            // The quoted name is what binds to the procedure parameter, so renaming the C#
            // argument is harmless but changing the string breaks the match with the function
            // import.
            var pbodegaParameter = pbodega.HasValue ?
                new ObjectParameter("pbodega", pbodega) :
                new ObjectParameter("pbodega", typeof(int));
    
            // Strings are reference types, so a null check replaces HasValue. An empty string is
            // not null and is sent as an empty value: codInv = "" sends '' while codInv = null
            // sends a NULL string.
            var codInvParameter = codInv != null ?
                new ObjectParameter("CodInv", codInv) :
                new ObjectParameter("CodInv", typeof(string));
    
            // Parameters are listed in declaration order, and their names must match those
            // declared on the function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InventarioRecalculoPorCodigo", pbodegaParameter, codInvParameter);
        }
    
        /// <summary>
        /// Takes one nullable id and returns the row count. A null id is sent as a NULL int rather
        /// than rejected here, so any check for a missing id is left to the procedure.
        /// </summary>
        public virtual int sp_PartidaCompras(Nullable<int> pIdInvHead)
        {
            var pIdInvHeadParameter = pIdInvHead.HasValue ?
                new ObjectParameter("pIdInvHead", pIdInvHead) :
                new ObjectParameter("pIdInvHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_PartidaCompras", pIdInvHeadParameter);
        }
    
        /// <summary>
        /// Built exactly like sp_PartidaCompras and fed the same pIdInvHead parameter name; only
        /// the procedure name differs, so the two are interchangeable at the call site but run
        /// different procedures.
        /// </summary>
        public virtual int sp_PartidaRetaceo(Nullable<int> pIdInvHead)
        {
            var pIdInvHeadParameter = pIdInvHead.HasValue ?
                new ObjectParameter("pIdInvHead", pIdInvHead) :
                new ObjectParameter("pIdInvHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_PartidaRetaceo", pIdInvHeadParameter);
        }
    
        /// <summary>
        /// The three filters are forwarded as given. A null date is sent as a NULL DateTime rather
        /// than defaulted here, so how an open-ended range is treated is decided by the procedure.
        /// Rows stream as sp_ProvCotiz_Deta_Entrega_PorPeriodo_Result objects and can be read only
        /// once.
        /// </summary>
        public virtual ObjectResult<sp_ProvCotiz_Deta_Entrega_PorPeriodo_Result> sp_ProvCotiz_Deta_Entrega_PorPeriodo(Nullable<int> pTipoFecha, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta)
        {
            var pTipoFechaParameter = pTipoFecha.HasValue ?
                new ObjectParameter("pTipoFecha", pTipoFecha) :
                new ObjectParameter("pTipoFecha", typeof(int));
    
            // The C# argument is fechaDesde but the bound name is "FechaDesde"; only the quoted
            // string has to match the function import.
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ProvCotiz_Deta_Entrega_PorPeriodo_Result>("sp_ProvCotiz_Deta_Entrega_PorPeriodo", pTipoFechaParameter, fechaDesdeParameter, fechaHastaParameter);
        }
    
        /// <summary>
        /// Each of the seven arguments is converted independently, so any mix of nulls is accepted
        /// here. For example, pPorProveedor = 1 with codigoProveedor = null sends 1 and a NULL
        /// string, and how that pair is read is up to the procedure.
        /// </summary>
        public virtual ObjectResult<sp_ProvCotiz_Deta_Entrega_Select_Result> sp_ProvCotiz_Deta_Entrega_Select(Nullable<int> pTipoFecha, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta, Nullable<int> pPorProveedor, string codigoProveedor, Nullable<int> pPorProducto, string codigoProducto)
        {
            var pTipoFechaParameter = pTipoFecha.HasValue ?
                new ObjectParameter("pTipoFecha", pTipoFecha) :
                new ObjectParameter("pTipoFecha", typeof(int));
    
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));
    
            var pPorProveedorParameter = pPorProveedor.HasValue ?
                new ObjectParameter("pPorProveedor", pPorProveedor) :
                new ObjectParameter("pPorProveedor", typeof(int));
    
            var codigoProveedorParameter = codigoProveedor != null ?
                new ObjectParameter("CodigoProveedor", codigoProveedor) :
                new ObjectParameter("CodigoProveedor", typeof(string));
    
            var pPorProductoParameter = pPorProducto.HasValue ?
                new ObjectParameter("pPorProducto", pPorProducto) :
                new ObjectParameter("pPorProducto", typeof(int));
    
            // As with every string argument, only null becomes NULL; an empty or whitespace code
            // is sent as that text.
            var codigoProductoParameter = codigoProducto != null ?
                new ObjectParameter("CodigoProducto", codigoProducto) :
                new ObjectParameter("CodigoProducto", typeof(string));
    
            // All seven parameters are passed in declaration order. The ObjectResult keeps the
            // reader open until it is fully enumerated or disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ProvCotiz_Deta_Entrega_Select_Result>("sp_ProvCotiz_Deta_Entrega_Select", pTipoFechaParameter, fechaDesdeParameter, fechaHastaParameter, pPorProveedorParameter, codigoProveedorParameter, pPorProductoParameter, codigoProductoParameter);
        }
    
        /// <summary>
        /// Unlike the int wrappers, this returns the procedure's result set read as one nullable
        /// int column, one value per row, not a row count. A caller reading it with FirstOrDefault
        /// gets null both when the procedure returns no row and when it returns a NULL value, so
        /// those two cases cannot be told apart that way.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_ProvCotiz_Insert(string codigo, Nullable<System.DateTime> fechaCotiz, string numDocum, string vendedor, string condiciones, string garantia, Nullable<System.DateTime> fechaVigencia, string idUsuarios, Nullable<int> formaPago, Nullable<int> plazo, Nullable<int> plazoEntrega, Nullable<int> abierta)
        {
            var codigoParameter = codigo != null ?
                new ObjectParameter("Codigo", codigo) :
                new ObjectParameter("Codigo", typeof(string));
    
            // Dates are checked only for HasValue; any non-null DateTime, including
            // DateTime.MinValue, is sent unchanged.
            var fechaCotizParameter = fechaCotiz.HasValue ?
                new ObjectParameter("FechaCotiz", fechaCotiz) :
                new ObjectParameter("FechaCotiz", typeof(System.DateTime));
    
            var numDocumParameter = numDocum != null ?
                new ObjectParameter("NumDocum", numDocum) :
                new ObjectParameter("NumDocum", typeof(string));
    
            var vendedorParameter = vendedor != null ?
                new ObjectParameter("Vendedor", vendedor) :
                new ObjectParameter("Vendedor", typeof(string));
    
            var condicionesParameter = condiciones != null ?
                new ObjectParameter("Condiciones", condiciones) :
                new ObjectParameter("Condiciones", typeof(string));
    
            var garantiaParameter = garantia != null ?
                new ObjectParameter("Garantia", garantia) :
                new ObjectParameter("Garantia", typeof(string));
    
            var fechaVigenciaParameter = fechaVigencia.HasValue ?
                new ObjectParameter("FechaVigencia", fechaVigencia) :
                new ObjectParameter("FechaVigencia", typeof(System.DateTime));
    
            var idUsuariosParameter = idUsuarios != null ?
                new ObjectParameter("IdUsuarios", idUsuarios) :
                new ObjectParameter("IdUsuarios", typeof(string));
    
            // For the four int arguments, zero is a value and is sent as 0; only a missing value
            // becomes a NULL int.
            var formaPagoParameter = formaPago.HasValue ?
                new ObjectParameter("FormaPago", formaPago) :
                new ObjectParameter("FormaPago", typeof(int));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("Plazo", plazo) :
                new ObjectParameter("Plazo", typeof(int));
    
            var plazoEntregaParameter = plazoEntrega.HasValue ?
                new ObjectParameter("PlazoEntrega", plazoEntrega) :
                new ObjectParameter("PlazoEntrega", typeof(int));
    
            var abiertaParameter = abierta.HasValue ?
                new ObjectParameter("Abierta", abierta) :
                new ObjectParameter("Abierta", typeof(int));
    
            // The twelve parameters are passed in declaration order. Because ObjectResult can be
            // enumerated only once, a caller that needs the returned value more than once must
            // copy it first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_ProvCotiz_Insert", codigoParameter, fechaCotizParameter, numDocumParameter, vendedorParameter, condicionesParameter, garantiaParameter, fechaVigenciaParameter, idUsuariosParameter, formaPagoParameter, plazoParameter, plazoEntregaParameter, abiertaParameter);
        }
    
        /// <summary>
        /// Returns the row count. When both pDesde and pHasta are null the procedure receives two
        /// NULL dates and decides for itself what range that means; nothing here checks that pDesde
        /// is not later than pHasta.
        /// </summary>
        public virtual int sp_ProvCotiz_Limpiar(Nullable<System.DateTime> pDesde, Nullable<System.DateTime> pHasta, Nullable<int> pTipoProveedor, string pCodigoProveedor)
        {
            var pDesdeParameter = pDesde.HasValue ?
                new ObjectParameter("pDesde", pDesde) :
                new ObjectParameter("pDesde", typeof(System.DateTime));
    
            var pHastaParameter = pHasta.HasValue ?
                new ObjectParameter("pHasta", pHasta) :
                new ObjectParameter("pHasta", typeof(System.DateTime));
    
            var pTipoProveedorParameter = pTipoProveedor.HasValue ?
                new ObjectParameter("pTipoProveedor", pTipoProveedor) :
                new ObjectParameter("pTipoProveedor", typeof(int));
    
            // Only a null code becomes a NULL string; an empty code is sent as an empty value,
            // which the procedure may treat differently from NULL.
            var pCodigoProveedorParameter = pCodigoProveedor != null ?
                new ObjectParameter("pCodigoProveedor", pCodigoProveedor) :
                new ObjectParameter("pCodigoProveedor", typeof(string));
    
            // The four parameters are passed in declaration order, and the context's tracked
            // entities are not updated to reflect any rows the procedure removes or changes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ProvCotiz_Limpiar", pDesdeParameter, pHastaParameter, pTipoProveedorParameter, pCodigoProveedorParameter);
        }
    }
}
