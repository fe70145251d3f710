namespace QuickFactWeb.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class QuickFact_Entities : DbContext
    {
        /// <summary>
        /// Applies a purchase (an invhead document and its invdet lines) to stock, recording Fecha as
        /// its application date.
        /// </summary>
        public virtual int sp_AplicarCompra(Nullable<int> idHead, Nullable<System.DateTime> fecha)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_AplicarCompra", idHeadParameter, fechaParameter);
        }
    
        /// <summary>
        /// Lists banks for maintenance screens; Id 0 returns all of them.
        /// </summary>
        public virtual ObjectResult<sp_Bancos_SelectMantenimiento_Result> sp_Bancos_SelectMantenimiento(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Bancos_SelectMantenimiento_Result>("sp_Bancos_SelectMantenimiento", idParameter);
        }
    
        /// <summary>
        /// Writes one audit-log (Bitacora) entry: who, from which address, in which controller, which
        /// action and a free description.
        /// </summary>
        public virtual int sp_Bitacora_Insert(string nombreUsuario, string pc, string controlador, string accion, string descripcion)
        {
            var nombreUsuarioParameter = nombreUsuario != null ?
                new ObjectParameter("NombreUsuario", nombreUsuario) :
                new ObjectParameter("NombreUsuario", typeof(string));
    
            var pcParameter = pc != null ?
                new ObjectParameter("Pc", pc) :
                new ObjectParameter("Pc", typeof(string));
    
            var controladorParameter = controlador != null ?
                new ObjectParameter("Controlador", controlador) :
                new ObjectParameter("Controlador", typeof(string));
    
            var accionParameter = accion != null ?
                new ObjectParameter("Accion", accion) :
                new ObjectParameter("Accion", typeof(string));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Bitacora_Insert", nombreUsuarioParameter, pcParameter, controladorParameter, accionParameter, descripcionParameter);
        }
    
        /// <summary>
        /// Lists warehouses; Id 0 returns all of them.
        /// </summary>
        public virtual ObjectResult<sp_Bodega_Select_Result> sp_Bodega_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Bodega_Select_Result>("sp_Bodega_Select", idParameter);
        }
    
        /// <summary>
        /// Lists cash registers; Id 0 returns all of them.
        /// </summary>
        public virtual ObjectResult<sp_Cajas_Select_Result> sp_Cajas_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Cajas_Select_Result>("sp_Cajas_Select", idParameter);
        }
    
        /// <summary>
        /// Returns one tax figure for an amount: pTipo picks IVACALCULADO, VALORMASIVA, RETENCION or
        /// TOTAL. The single value comes back as a double.
        /// </summary>
        public virtual ObjectResult<Nullable<double>> sp_CalculosQuickfact(Nullable<decimal> pValor, string pTipo)
        {
            var pValorParameter = pValor.HasValue ?
                new ObjectParameter("pValor", pValor) :
                new ObjectParameter("pValor", typeof(decimal));
    
            var pTipoParameter = pTipo != null ?
                new ObjectParameter("pTipo", pTipo) :
                new ObjectParameter("pTipo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<double>>("sp_CalculosQuickfact", pValorParameter, pTipoParameter);
        }
    
        /// <summary>
        /// Searches the chart of accounts by account code or by description; the caller sends the
        /// unused one as an empty string.
        /// </summary>
        public virtual ObjectResult<sp_CatalogoCuentas_Select_Result> sp_CatalogoCuentas_Select(string cuenta, string descrip)
        {
            var cuentaParameter = cuenta != null ?
                new ObjectParameter("Cuenta", cuenta) :
                new ObjectParameter("Cuenta", typeof(string));
    
            var descripParameter = descrip != null ?
                new ObjectParameter("Descrip", descrip) :
                new ObjectParameter("Descrip", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_CatalogoCuentas_Select_Result>("sp_CatalogoCuentas_Select", cuentaParameter, descripParameter);
        }
    
        /// <summary>
        /// Returns the Valor of the configuration setting with the given Nombre.
        /// </summary>
        public virtual ObjectResult<string> sp_Configuracion_Select(string nombre)
        {
            var nombreParameter = nombre != null ?
                new ObjectParameter("Nombre", nombre) :
                new ObjectParameter("Nombre", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("sp_Configuracion_Select", nombreParameter);
        }
    
        /// <summary>
        /// Returns the current correlative number kept for one document type.
        /// </summary>
        public virtual ObjectResult<sp_Correlativos_SelectPorTipoCorrel_Result> sp_Correlativos_SelectPorTipoCorrel(string tipoCorrel)
        {
            var tipoCorrelParameter = tipoCorrel != null ?
                new ObjectParameter("TipoCorrel", tipoCorrel) :
                new ObjectParameter("TipoCorrel", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Correlativos_SelectPorTipoCorrel_Result>("sp_Correlativos_SelectPorTipoCorrel", tipoCorrelParameter);
        }
    
        /// <summary>
        /// Lists the payable documents (cxp_head) of one supplier.
        /// </summary>
        public virtual ObjectResult<sp_CuentasPorPagar_Select_Result> sp_CuentasPorPagar_Select(string codProveedor)
        {
            var codProveedorParameter = codProveedor != null ?
                new ObjectParameter("CodProveedor", codProveedor) :
                new ObjectParameter("CodProveedor", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_CuentasPorPagar_Select_Result>("sp_CuentasPorPagar_Select", codProveedorParameter);
        }
    
        /// <summary>
        /// Deletes all detail lines (cxc_det) of one client payment.
        /// </summary>
        public virtual int sp_Cxc_det_Delete(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Cxc_det_Delete", idHeadParameter);
        }
    
        /// <summary>
        /// Saves one detail line (cxc_det) of a client payment: the amount paid against one receivable
        /// document.
        /// </summary>
        public virtual int sp_Cxc_det_Insert(Nullable<int> idhead, Nullable<int> idfact, Nullable<decimal> saldo_ant, Nullable<decimal> abono, Nullable<decimal> saldo, Nullable<int> idheadcuenta, string concepto)
        {
            var idheadParameter = idhead.HasValue ?
                new ObjectParameter("idhead", idhead) :
                new ObjectParameter("idhead", typeof(int));
    
            var idfactParameter = idfact.HasValue ?
                new ObjectParameter("idfact", idfact) :
                new ObjectParameter("idfact", typeof(int));
    
            var saldo_antParameter = saldo_ant.HasValue ?
                new ObjectParameter("saldo_ant", saldo_ant) :
                new ObjectParameter("saldo_ant", typeof(decimal));
    
            var abonoParameter = abono.HasValue ?
                new ObjectParameter("abono", abono) :
                new ObjectParameter("abono", typeof(decimal));
    
            var saldoParameter = saldo.HasValue ?
                new ObjectParameter("saldo", saldo) :
                new ObjectParameter("saldo", typeof(decimal));
    
            var idheadcuentaParameter = idheadcuenta.HasValue ?
                new ObjectParameter("idheadcuenta", idheadcuenta) :
                new ObjectParameter("idheadcuenta", typeof(int));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("concepto", concepto) :
                new ObjectParameter("concepto", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Cxc_det_Insert", idheadParameter, idfactParameter, saldo_antParameter, abonoParameter, saldoParameter, idheadcuentaParameter, conceptoParameter);
        }
    
        /// <summary>
        /// Lists the detail lines (cxc_det) of one client payment.
        /// </summary>
        public virtual ObjectResult<sp_Cxc_det_Select_Result> sp_Cxc_det_Select(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Cxc_det_Select_Result>("sp_Cxc_det_Select", idHeadParameter);
        }
    
        /// <summary>
        /// Lists the receivable documents (cxc_head) of one client that a payment can be applied to.
        /// </summary>
        public virtual ObjectResult<sp_Cxc_Head_Select_Result> sp_Cxc_Head_Select(string codCliente)
        {
            var codClienteParameter = codCliente != null ?
                new ObjectParameter("CodCliente", codCliente) :
                new ObjectParameter("CodCliente", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Cxc_Head_Select_Result>("sp_Cxc_Head_Select", codClienteParameter);
        }
    
        /// <summary>
        /// Saves a new client payment header (cxc) and returns its new id.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_Cxc_Insert(Nullable<int> comprobante, string codcliente, Nullable<System.DateTime> fecha, Nullable<decimal> monto, Nullable<int> tippago, string referencia, Nullable<int> idbanco, Nullable<int> anulado, string concepto, Nullable<int> aplicada, string remesa)
        {
            var comprobanteParameter = comprobante.HasValue ?
                new ObjectParameter("comprobante", comprobante) :
                new ObjectParameter("comprobante", typeof(int));
    
            var codclienteParameter = codcliente != null ?
                new ObjectParameter("codcliente", codcliente) :
                new ObjectParameter("codcliente", typeof(string));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("monto", monto) :
                new ObjectParameter("monto", typeof(decimal));
    
            var tippagoParameter = tippago.HasValue ?
                new ObjectParameter("tippago", tippago) :
                new ObjectParameter("tippago", typeof(int));
    
            var referenciaParameter = referencia != null ?
                new ObjectParameter("referencia", referencia) :
                new ObjectParameter("referencia", typeof(string));
    
            var idbancoParameter = idbanco.HasValue ?
                new ObjectParameter("idbanco", idbanco) :
                new ObjectParameter("idbanco", typeof(int));
    
            var anuladoParameter = anulado.HasValue ?
                new ObjectParameter("anulado", anulado) :
                new ObjectParameter("anulado", typeof(int));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("concepto", concepto) :
                new ObjectParameter("concepto", typeof(string));
    
            var aplicadaParameter = aplicada.HasValue ?
                new ObjectParameter("aplicada", aplicada) :
                new ObjectParameter("aplicada", typeof(int));
    
            var remesaParameter = remesa != null ?
                new ObjectParameter("remesa", remesa) :
                new ObjectParameter("remesa", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_Cxc_Insert", comprobanteParameter, codclienteParameter, fechaParameter, montoParameter, tippagoParameter, referenciaParameter, idbancoParameter, anuladoParameter, conceptoParameter, aplicadaParameter, remesaParameter);
        }
    
        /// <summary>
        /// Looks up one client payment header (cxc) by id.
        /// </summary>
        public virtual ObjectResult<sp_Cxc_Select_Result> sp_Cxc_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Cxc_Select_Result>("sp_Cxc_Select", idParameter);
        }
    
        /// <summary>
        /// Overwrites every field of the client payment header (cxc) with the given id.
        /// </summary>
        public virtual int sp_Cxc_Update(Nullable<int> id, Nullable<int> comprobante, string codcliente, Nullable<System.DateTime> fecha, Nullable<decimal> monto, Nullable<int> tippago, string referencia, Nullable<int> idbanco, Nullable<int> anulado, string concepto, Nullable<int> aplicada, string remesa)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            var comprobanteParameter = comprobante.HasValue ?
                new ObjectParameter("comprobante", comprobante) :
                new ObjectParameter("comprobante", typeof(int));
    
            var codclienteParameter = codcliente != null ?
                new ObjectParameter("codcliente", codcliente) :
                new ObjectParameter("codcliente", typeof(string));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("monto", monto) :
                new ObjectParameter("monto", typeof(decimal));
    
            var tippagoParameter = tippago.HasValue ?
                new ObjectParameter("tippago", tippago) :
                new ObjectParameter("tippago", typeof(int));
    
            var referenciaParameter = referencia != null ?
                new ObjectParameter("referencia", referencia) :
                new ObjectParameter("referencia", typeof(string));
    
            var idbancoParameter = idbanco.HasValue ?
                new ObjectParameter("idbanco", idbanco) :
                new ObjectParameter("idbanco", typeof(int));
    
            var anuladoParameter = anulado.HasValue ?
                new ObjectParameter("anulado", anulado) :
                new ObjectParameter("anulado", typeof(int));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("concepto", concepto) :
                new ObjectParameter("concepto", typeof(string));
    
            var aplicadaParameter = aplicada.HasValue ?
                new ObjectParameter("aplicada", aplicada) :
                new ObjectParameter("aplicada", typeof(int));
    
            var remesaParameter = remesa != null ?
                new ObjectParameter("remesa", remesa) :
                new ObjectParameter("remesa", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Cxc_Update", idParameter, comprobanteParameter, codclienteParameter, fechaParameter, montoParameter, tippagoParameter, referenciaParameter, idbancoParameter, anuladoParameter, conceptoParameter, aplicadaParameter, remesaParameter);
        }
    
        /// <summary>
        /// Voids a client payment, restoring the balances it had lowered.
        /// </summary>
        public virtual int sp_cxcAnularPagos(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cxcAnularPagos", idHeadParameter);
        }
    
        /// <summary>
        /// Applies a client payment, lowering the balances of the documents in its detail.
        /// </summary>
        public virtual int sp_cxcAplicarPagos(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cxcAplicarPagos", idHeadParameter);
        }
    
        /// <summary>
        /// Generates the accounting entry of a client payment.
        /// </summary>
        public virtual int sp_cxcGenerarPartida(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cxcGenerarPartida", idHeadParameter);
        }
    
        /// <summary>
        /// Generates the reversing accounting entry of a voided client payment.
        /// </summary>
        public virtual int sp_cxcGenerarPartidaanular(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_cxcGenerarPartidaanular", idHeadParameter);
        }
    
        /// <summary>
        /// Creates the payable (cxp_head) for an inventory purchase; idfact is the invhead id.
        /// </summary>
        public virtual int sp_Cxp_head_Insert(Nullable<System.DateTime> fecha, string comprobant, string codigo, string nombre, Nullable<decimal> gravado, Nullable<decimal> iva, Nullable<decimal> monto, Nullable<int> plazo, string usuario, Nullable<int> bodega, Nullable<int> idfact)
        {
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var comprobantParameter = comprobant != null ?
                new ObjectParameter("comprobant", comprobant) :
                new ObjectParameter("comprobant", typeof(string));
    
            var codigoParameter = codigo != null ?
                new ObjectParameter("codigo", codigo) :
                new ObjectParameter("codigo", typeof(string));
    
            var nombreParameter = nombre != null ?
                new ObjectParameter("nombre", nombre) :
                new ObjectParameter("nombre", typeof(string));
    
            var gravadoParameter = gravado.HasValue ?
                new ObjectParameter("gravado", gravado) :
                new ObjectParameter("gravado", typeof(decimal));
    
            var ivaParameter = iva.HasValue ?
                new ObjectParameter("iva", iva) :
                new ObjectParameter("iva", typeof(decimal));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("monto", monto) :
                new ObjectParameter("monto", typeof(decimal));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("plazo", plazo) :
                new ObjectParameter("plazo", typeof(int));
    
            var usuarioParameter = usuario != null ?
                new ObjectParameter("usuario", usuario) :
                new ObjectParameter("usuario", typeof(string));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("bodega", bodega) :
                new ObjectParameter("bodega", typeof(int));
    
            var idfactParameter = idfact.HasValue ?
                new ObjectParameter("idfact", idfact) :
                new ObjectParameter("idfact", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Cxp_head_Insert", fechaParameter, comprobantParameter, codigoParameter, nombreParameter, gravadoParameter, ivaParameter, montoParameter, plazoParameter, usuarioParameter, bodegaParameter, idfactParameter);
        }
    
        /// <summary>
        /// Records a supplier credit note in accounts payable and lowers the balance of the document it
        /// credits.
        /// </summary>
        public virtual int sp_Cxp_headNotaCredito_Insert(Nullable<System.DateTime> fecha, string comprobant, string codigo, Nullable<decimal> gravado, Nullable<decimal> iva, Nullable<decimal> monto, Nullable<int> idfact)
        {
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var comprobantParameter = comprobant != null ?
                new ObjectParameter("comprobant", comprobant) :
                new ObjectParameter("comprobant", typeof(string));
    
            var codigoParameter = codigo != null ?
                new ObjectParameter("codigo", codigo) :
                new ObjectParameter("codigo", typeof(string));
    
            var gravadoParameter = gravado.HasValue ?
                new ObjectParameter("gravado", gravado) :
                new ObjectParameter("gravado", typeof(decimal));
    
            var ivaParameter = iva.HasValue ?
                new ObjectParameter("iva", iva) :
                new ObjectParameter("iva", typeof(decimal));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("monto", monto) :
                new ObjectParameter("monto", typeof(decimal));
    
            var idfactParameter = idfact.HasValue ?
                new ObjectParameter("idfact", idfact) :
                new ObjectParameter("idfact", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Cxp_headNotaCredito_Insert", fechaParameter, comprobantParameter, codigoParameter, gravadoParameter, ivaParameter, montoParameter, idfactParameter);
        }
    
        /// <summary>
        /// Creates the payable (cxp_head) for an other-purchases record; idfact is the otras_compras
        /// id.
        /// </summary>
        public virtual int sp_Cxp_headOtrasCompras_Insert(Nullable<System.DateTime> fecha, string comprobant, string codigo, string nombre, Nullable<decimal> gravado, Nullable<decimal> iva, Nullable<decimal> monto, Nullable<int> plazo, string usuario, Nullable<int> bodega, Nullable<int> idfact)
        {
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var comprobantParameter = comprobant != null ?
                new ObjectParameter("comprobant", comprobant) :
                new ObjectParameter("comprobant", typeof(string));
    
            var codigoParameter = codigo != null ?
                new ObjectParameter("codigo", codigo) :
                new ObjectParameter("codigo", typeof(string));
    
            var nombreParameter = nombre != null ?
                new ObjectParameter("nombre", nombre) :
                new ObjectParameter("nombre", typeof(string));
    
            var gravadoParameter = gravado.HasValue ?
                new ObjectParameter("gravado", gravado) :
                new ObjectParameter("gravado", typeof(decimal));
    
            var ivaParameter = iva.HasValue ?
                new ObjectParameter("iva", iva) :
                new ObjectParameter("iva", typeof(decimal));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("monto", monto) :
                new ObjectParameter("monto", typeof(decimal));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("plazo", plazo) :
                new ObjectParameter("plazo", typeof(int));
    
            var usuarioParameter = usuario != null ?
                new ObjectParameter("usuario", usuario) :
                new ObjectParameter("usuario", typeof(string));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("bodega", bodega) :
                new ObjectParameter("bodega", typeof(int));
    
            var idfactParameter = idfact.HasValue ?
                new ObjectParameter("idfact", idfact) :
                new ObjectParameter("idfact", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Cxp_headOtrasCompras_Insert", fechaParameter, comprobantParameter, codigoParameter, nombreParameter, gravadoParameter, ivaParameter, montoParameter, plazoParameter, usuarioParameter, bodegaParameter, idfactParameter);
        }
    
        /// <summary>
        /// Saves one detail line (invdet) of an inventory document.
        /// </summary>
        public virtual int sp_InvDet_Insert(Nullable<int> idhead, Nullable<int> idlote, string codlote, string codinv, string descrip, Nullable<decimal> unidades, Nullable<decimal> gravadas, Nullable<decimal> nosujetas, Nullable<decimal> exento, Nullable<decimal> descuento, Nullable<decimal> total, Nullable<decimal> pmedi, Nullable<decimal> flete)
        {
            var idheadParameter = idhead.HasValue ?
                new ObjectParameter("idhead", idhead) :
                new ObjectParameter("idhead", typeof(int));
    
            var idloteParameter = idlote.HasValue ?
                new ObjectParameter("idlote", idlote) :
                new ObjectParameter("idlote", typeof(int));
    
            var codloteParameter = codlote != null ?
                new ObjectParameter("codlote", codlote) :
                new ObjectParameter("codlote", typeof(string));
    
            var codinvParameter = codinv != null ?
                new ObjectParameter("codinv", codinv) :
                new ObjectParameter("codinv", typeof(string));
    
            var descripParameter = descrip != null ?
                new ObjectParameter("descrip", descrip) :
                new ObjectParameter("descrip", typeof(string));
    
            var unidadesParameter = unidades.HasValue ?
                new ObjectParameter("unidades", unidades) :
                new ObjectParameter("unidades", typeof(decimal));
    
            var gravadasParameter = gravadas.HasValue ?
                new ObjectParameter("gravadas", gravadas) :
                new ObjectParameter("gravadas", typeof(decimal));
    
            var nosujetasParameter = nosujetas.HasValue ?
                new ObjectParameter("nosujetas", nosujetas) :
                new ObjectParameter("nosujetas", typeof(decimal));
    
            var exentoParameter = exento.HasValue ?
                new ObjectParameter("exento", exento) :
                new ObjectParameter("exento", typeof(decimal));
    
            var descuentoParameter = descuento.HasValue ?
                new ObjectParameter("descuento", descuento) :
                new ObjectParameter("descuento", typeof(decimal));
    
            var totalParameter = total.HasValue ?
                new ObjectParameter("total", total) :
                new ObjectParameter("total", typeof(decimal));
    
            var pmediParameter = pmedi.HasValue ?
                new ObjectParameter("pmedi", pmedi) :
                new ObjectParameter("pmedi", typeof(decimal));
    
            var fleteParameter = flete.HasValue ?
                new ObjectParameter("flete", flete) :
                new ObjectParameter("flete", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InvDet_Insert", idheadParameter, idloteParameter, codloteParameter, codinvParameter, descripParameter, unidadesParameter, gravadasParameter, nosujetasParameter, exentoParameter, descuentoParameter, totalParameter, pmediParameter, fleteParameter);
        }
    
        /// <summary>
        /// Lists the detail lines (invdet) of one inventory document.
        /// </summary>
        public virtual ObjectResult<sp_InvDet_Select_Result> sp_InvDet_Select(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_InvDet_Select_Result>("sp_InvDet_Select", idHeadParameter);
        }
    
        /// <summary>
        /// Deletes the detail lines (invdet) of one inventory document together with their lots
        /// (invlote).
        /// </summary>
        public virtual int sp_InvDetInvLote_Delete(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InvDetInvLote_Delete", idHeadParameter);
        }
    
        /// <summary>
        /// Voids an inventory document, reversing its stock movements if it was applied.
        /// </summary>
        public virtual int sp_Inventario_Anulacion(Nullable<int> tipoCompra, Nullable<int> idHead, string comentario)
        {
            var tipoCompraParameter = tipoCompra.HasValue ?
                new ObjectParameter("TipoCompra", tipoCompra) :
                new ObjectParameter("TipoCompra", typeof(int));
    
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            var comentarioParameter = comentario != null ?
                new ObjectParameter("Comentario", comentario) :
                new ObjectParameter("Comentario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Inventario_Anulacion", tipoCompraParameter, idHeadParameter, comentarioParameter);
        }
    
        /// <summary>
        /// Posts one stock movement of a product in a warehouse (kardex) and updates its balances, and
        /// its average cost when afectapmedi is 1.
        /// </summary>
        public virtual int sp_InventarioActualizar(string codinv, Nullable<int> bodega, Nullable<System.DateTime> fecha, Nullable<System.DateTime> fechacontable, Nullable<int> tipo, string tipotransac, string numcompr, Nullable<int> afectapmedi, Nullable<decimal> unidades, Nullable<decimal> valores, string concepto, string usuario, string nombre, string usuarioweb)
        {
            var codinvParameter = codinv != null ?
                new ObjectParameter("codinv", codinv) :
                new ObjectParameter("codinv", typeof(string));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("bodega", bodega) :
                new ObjectParameter("bodega", typeof(int));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var fechacontableParameter = fechacontable.HasValue ?
                new ObjectParameter("fechacontable", fechacontable) :
                new ObjectParameter("fechacontable", typeof(System.DateTime));
    
            var tipoParameter = tipo.HasValue ?
                new ObjectParameter("tipo", tipo) :
                new ObjectParameter("tipo", typeof(int));
    
            var tipotransacParameter = tipotransac != null ?
                new ObjectParameter("tipotransac", tipotransac) :
                new ObjectParameter("tipotransac", typeof(string));
    
            var numcomprParameter = numcompr != null ?
                new ObjectParameter("numcompr", numcompr) :
                new ObjectParameter("numcompr", typeof(string));
    
            var afectapmediParameter = afectapmedi.HasValue ?
                new ObjectParameter("afectapmedi", afectapmedi) :
                new ObjectParameter("afectapmedi", typeof(int));
    
            var unidadesParameter = unidades.HasValue ?
                new ObjectParameter("unidades", unidades) :
                new ObjectParameter("unidades", typeof(decimal));
    
            var valoresParameter = valores.HasValue ?
                new ObjectParameter("valores", valores) :
                new ObjectParameter("valores", typeof(decimal));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("concepto", concepto) :
                new ObjectParameter("concepto", typeof(string));
    
            var usuarioParameter = usuario != null ?
                new ObjectParameter("usuario", usuario) :
                new ObjectParameter("usuario", typeof(string));
    
            var nombreParameter = nombre != null ?
                new ObjectParameter("nombre", nombre) :
                new ObjectParameter("nombre", typeof(string));
    
            var usuariowebParameter = usuarioweb != null ?
                new ObjectParameter("usuarioweb", usuarioweb) :
                new ObjectParameter("usuarioweb", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InventarioActualizar", codinvParameter, bodegaParameter, fechaParameter, fechacontableParameter, tipoParameter, tipotransacParameter, numcomprParameter, afectapmediParameter, unidadesParameter, valoresParameter, conceptoParameter, usuarioParameter, nombreParameter, usuariowebParameter);
        }
    
        /// <summary>
        /// Saves a new inventory document header (invhead) and returns its new id.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_InvHead_Insert(Nullable<int> idUsuario, string tipmov, string comprob, Nullable<int> tipodoc, Nullable<System.DateTime> fecha, string codprov, string concepto, Nullable<decimal> descuento, Nullable<decimal> gravado, Nullable<decimal> nosujetas, Nullable<decimal> exento, Nullable<decimal> iva, Nullable<decimal> retencion, Nullable<decimal> percepcion, Nullable<decimal> monto, Nullable<decimal> saldo, Nullable<decimal> abonos, Nullable<int> plazo, Nullable<int> anulado, Nullable<int> aplicadoinv, Nullable<System.DateTime> fechaaplic, Nullable<int> bodega, Nullable<int> actualizapmedi, string usuario, string docref, Nullable<int> cxpact, Nullable<int> comprobanteCredito, Nullable<int> tipofactura, Nullable<decimal> fovial, Nullable<decimal> cotrans, Nullable<int> no_afecta_iva, string usuarioweb)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(int));
    
            var tipmovParameter = tipmov != null ?
                new ObjectParameter("tipmov", tipmov) :
                new ObjectParameter("tipmov", typeof(string));
    
            var comprobParameter = comprob != null ?
                new ObjectParameter("comprob", comprob) :
                new ObjectParameter("comprob", typeof(string));
    
            var tipodocParameter = tipodoc.HasValue ?
                new ObjectParameter("tipodoc", tipodoc) :
                new ObjectParameter("tipodoc", typeof(int));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var codprovParameter = codprov != null ?
                new ObjectParameter("codprov", codprov) :
                new ObjectParameter("codprov", typeof(string));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("concepto", concepto) :
                new ObjectParameter("concepto", typeof(string));
    
            var descuentoParameter = descuento.HasValue ?
                new ObjectParameter("descuento", descuento) :
                new ObjectParameter("descuento", typeof(decimal));
    
            var gravadoParameter = gravado.HasValue ?
                new ObjectParameter("gravado", gravado) :
                new ObjectParameter("gravado", typeof(decimal));
    
            var nosujetasParameter = nosujetas.HasValue ?
                new ObjectParameter("nosujetas", nosujetas) :
                new ObjectParameter("nosujetas", typeof(decimal));
    
            var exentoParameter = exento.HasValue ?
                new ObjectParameter("exento", exento) :
                new ObjectParameter("exento", typeof(decimal));
    
            var ivaParameter = iva.HasValue ?
                new ObjectParameter("iva", iva) :
                new ObjectParameter("iva", typeof(decimal));
    
            var retencionParameter = retencion.HasValue ?
                new ObjectParameter("retencion", retencion) :
                new ObjectParameter("retencion", typeof(decimal));
    
            var percepcionParameter = percepcion.HasValue ?
                new ObjectParameter("percepcion", percepcion) :
                new ObjectParameter("percepcion", typeof(decimal));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("monto", monto) :
                new ObjectParameter("monto", typeof(decimal));
    
            var saldoParameter = saldo.HasValue ?
                new ObjectParameter("saldo", saldo) :
                new ObjectParameter("saldo", typeof(decimal));
    
            var abonosParameter = abonos.HasValue ?
                new ObjectParameter("abonos", abonos) :
                new ObjectParameter("abonos", typeof(decimal));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("plazo", plazo) :
                new ObjectParameter("plazo", typeof(int));
    
            var anuladoParameter = anulado.HasValue ?
                new ObjectParameter("anulado", anulado) :
                new ObjectParameter("anulado", typeof(int));
    
            var aplicadoinvParameter = aplicadoinv.HasValue ?
                new ObjectParameter("aplicadoinv", aplicadoinv) :
                new ObjectParameter("aplicadoinv", typeof(int));
    
            var fechaaplicParameter = fechaaplic.HasValue ?
                new ObjectParameter("fechaaplic", fechaaplic) :
                new ObjectParameter("fechaaplic", typeof(System.DateTime));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("bodega", bodega) :
                new ObjectParameter("bodega", typeof(int));
    
            var actualizapmediParameter = actualizapmedi.HasValue ?
                new ObjectParameter("actualizapmedi", actualizapmedi) :
                new ObjectParameter("actualizapmedi", typeof(int));
    
            var usuarioParameter = usuario != null ?
                new ObjectParameter("usuario", usuario) :
                new ObjectParameter("usuario", typeof(string));
    
            var docrefParameter = docref != null ?
                new ObjectParameter("docref", docref) :
                new ObjectParameter("docref", typeof(string));
    
            var cxpactParameter = cxpact.HasValue ?
                new ObjectParameter("cxpact", cxpact) :
                new ObjectParameter("cxpact", typeof(int));
    
            var comprobanteCreditoParameter = comprobanteCredito.HasValue ?
                new ObjectParameter("comprobanteCredito", comprobanteCredito) :
                new ObjectParameter("comprobanteCredito", typeof(int));
    
            var tipofacturaParameter = tipofactura.HasValue ?
                new ObjectParameter("tipofactura", tipofactura) :
                new ObjectParameter("tipofactura", typeof(int));
    
            var fovialParameter = fovial.HasValue ?
                new ObjectParameter("fovial", fovial) :
                new ObjectParameter("fovial", typeof(decimal));
    
            var cotransParameter = cotrans.HasValue ?
                new ObjectParameter("cotrans", cotrans) :
                new ObjectParameter("cotrans", typeof(decimal));
    
            var no_afecta_ivaParameter = no_afecta_iva.HasValue ?
                new ObjectParameter("no_afecta_iva", no_afecta_iva) :
                new ObjectParameter("no_afecta_iva", typeof(int));
    
            var usuariowebParameter = usuarioweb != null ?
                new ObjectParameter("usuarioweb", usuarioweb) :
                new ObjectParameter("usuarioweb", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_InvHead_Insert", idUsuarioParameter, tipmovParameter, comprobParameter, tipodocParameter, fechaParameter, codprovParameter, conceptoParameter, descuentoParameter, gravadoParameter, nosujetasParameter, exentoParameter, ivaParameter, retencionParameter, percepcionParameter, montoParameter, saldoParameter, abonosParameter, plazoParameter, anuladoParameter, aplicadoinvParameter, fechaaplicParameter, bodegaParameter, actualizapmediParameter, usuarioParameter, docrefParameter, cxpactParameter, comprobanteCreditoParameter, tipofacturaParameter, fovialParameter, cotransParameter, no_afecta_ivaParameter, usuariowebParameter);
        }
    
        /// <summary>
        /// Searches inventory document headers by movement type, date range, supplier, concept and
        /// document number.
        /// </summary>
        public virtual ObjectResult<sp_InvHead_Select_Result> sp_InvHead_Select(Nullable<int> tipoCompra, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta, string proveedor, string concepto, string comprobante)
        {
            var tipoCompraParameter = tipoCompra.HasValue ?
                new ObjectParameter("TipoCompra", tipoCompra) :
                new ObjectParameter("TipoCompra", typeof(int));
    
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));
    
            var proveedorParameter = proveedor != null ?
                new ObjectParameter("Proveedor", proveedor) :
                new ObjectParameter("Proveedor", typeof(string));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("Concepto", concepto) :
                new ObjectParameter("Concepto", typeof(string));
    
            var comprobanteParameter = comprobante != null ?
                new ObjectParameter("Comprobante", comprobante) :
                new ObjectParameter("Comprobante", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_InvHead_Select_Result>("sp_InvHead_Select", tipoCompraParameter, fechaDesdeParameter, fechaHastaParameter, proveedorParameter, conceptoParameter, comprobanteParameter);
        }
    
        /// <summary>
        /// Overwrites every field of the inventory document header (invhead) with the given id.
        /// </summary>
        public virtual int sp_InvHead_Update(Nullable<int> id, Nullable<int> idUsuario, string tipmov, string comprob, Nullable<int> tipodoc, Nullable<System.DateTime> fecha, string codprov, string concepto, Nullable<decimal> descuento, Nullable<decimal> gravado, Nullable<decimal> nosujetas, Nullable<decimal> exento, Nullable<decimal> iva, Nullable<decimal> retencion, Nullable<decimal> percepcion, Nullable<decimal> monto, Nullable<decimal> saldo, Nullable<decimal> abonos, Nullable<int> plazo, Nullable<int> anulado, Nullable<int> aplicadoinv, Nullable<System.DateTime> fechaaplic, Nullable<int> bodega, Nullable<int> actualizapmedi, string usuario, string docref, Nullable<int> cxpact, Nullable<int> comprobanteCredito, Nullable<int> tipofactura, Nullable<decimal> fovial, Nullable<decimal> cotrans, Nullable<int> no_afecta_iva, string usuarioweb)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(int));
    
            var tipmovParameter = tipmov != null ?
                new ObjectParameter("tipmov", tipmov) :
                new ObjectParameter("tipmov", typeof(string));
    
            var comprobParameter = comprob != null ?
                new ObjectParameter("comprob", comprob) :
                new ObjectParameter("comprob", typeof(string));
    
            var tipodocParameter = tipodoc.HasValue ?
                new ObjectParameter("tipodoc", tipodoc) :
                new ObjectParameter("tipodoc", typeof(int));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var codprovParameter = codprov != null ?
                new ObjectParameter("codprov", codprov) :
                new ObjectParameter("codprov", typeof(string));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("concepto", concepto) :
                new ObjectParameter("concepto", typeof(string));
    
            var descuentoParameter = descuento.HasValue ?
                new ObjectParameter("descuento", descuento) :
                new ObjectParameter("descuento", typeof(decimal));
    
            var gravadoParameter = gravado.HasValue ?
                new ObjectParameter("gravado", gravado) :
                new ObjectParameter("gravado", typeof(decimal));
    
            var nosujetasParameter = nosujetas.HasValue ?
                new ObjectParameter("nosujetas", nosujetas) :
                new ObjectParameter("nosujetas", typeof(decimal));
    
            var exentoParameter = exento.HasValue ?
                new ObjectParameter("exento", exento) :
                new ObjectParameter("exento", typeof(decimal));
    
            var ivaParameter = iva.HasValue ?
                new ObjectParameter("iva", iva) :
                new ObjectParameter("iva", typeof(decimal));
    
            var retencionParameter = retencion.HasValue ?
                new ObjectParameter("retencion", retencion) :
                new ObjectParameter("retencion", typeof(decimal));
    
            var percepcionParameter = percepcion.HasValue ?
                new ObjectParameter("percepcion", percepcion) :
                new ObjectParameter("percepcion", typeof(decimal));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("monto", monto) :
                new ObjectParameter("monto", typeof(decimal));
    
            var saldoParameter = saldo.HasValue ?
                new ObjectParameter("saldo", saldo) :
                new ObjectParameter("saldo", typeof(decimal));
    
            var abonosParameter = abonos.HasValue ?
                new ObjectParameter("abonos", abonos) :
                new ObjectParameter("abonos", typeof(decimal));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("plazo", plazo) :
                new ObjectParameter("plazo", typeof(int));
    
            var anuladoParameter = anulado.HasValue ?
                new ObjectParameter("anulado", anulado) :
                new ObjectParameter("anulado", typeof(int));
    
            var aplicadoinvParameter = aplicadoinv.HasValue ?
                new ObjectParameter("aplicadoinv", aplicadoinv) :
                new ObjectParameter("aplicadoinv", typeof(int));
    
            var fechaaplicParameter = fechaaplic.HasValue ?
                new ObjectParameter("fechaaplic", fechaaplic) :
                new ObjectParameter("fechaaplic", typeof(System.DateTime));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("bodega", bodega) :
                new ObjectParameter("bodega", typeof(int));
    
            var actualizapmediParameter = actualizapmedi.HasValue ?
                new ObjectParameter("actualizapmedi", actualizapmedi) :
                new ObjectParameter("actualizapmedi", typeof(int));
    
            var usuarioParameter = usuario != null ?
                new ObjectParameter("usuario", usuario) :
                new ObjectParameter("usuario", typeof(string));
    
            var docrefParameter = docref != null ?
                new ObjectParameter("docref", docref) :
                new ObjectParameter("docref", typeof(string));
    
            var cxpactParameter = cxpact.HasValue ?
                new ObjectParameter("cxpact", cxpact) :
                new ObjectParameter("cxpact", typeof(int));
    
            var comprobanteCreditoParameter = comprobanteCredito.HasValue ?
                new ObjectParameter("comprobanteCredito", comprobanteCredito) :
                new ObjectParameter("comprobanteCredito", typeof(int));
    
            var tipofacturaParameter = tipofactura.HasValue ?
                new ObjectParameter("tipofactura", tipofactura) :
                new ObjectParameter("tipofactura", typeof(int));
    
            var fovialParameter = fovial.HasValue ?
                new ObjectParameter("fovial", fovial) :
                new ObjectParameter("fovial", typeof(decimal));
    
            var cotransParameter = cotrans.HasValue ?
                new ObjectParameter("cotrans", cotrans) :
                new ObjectParameter("cotrans", typeof(decimal));
    
            var no_afecta_ivaParameter = no_afecta_iva.HasValue ?
                new ObjectParameter("no_afecta_iva", no_afecta_iva) :
                new ObjectParameter("no_afecta_iva", typeof(int));
    
            var usuariowebParameter = usuarioweb != null ?
                new ObjectParameter("usuarioweb", usuarioweb) :
                new ObjectParameter("usuarioweb", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InvHead_Update", idParameter, idUsuarioParameter, tipmovParameter, comprobParameter, tipodocParameter, fechaParameter, codprovParameter, conceptoParameter, descuentoParameter, gravadoParameter, nosujetasParameter, exentoParameter, ivaParameter, retencionParameter, percepcionParameter, montoParameter, saldoParameter, abonosParameter, plazoParameter, anuladoParameter, aplicadoinvParameter, fechaaplicParameter, bodegaParameter, actualizapmediParameter, usuarioParameter, docrefParameter, cxpactParameter, comprobanteCreditoParameter, tipofacturaParameter, fovialParameter, cotransParameter, no_afecta_ivaParameter, usuariowebParameter);
        }
    
        /// <summary>
        /// Looks up one inventory document header (invhead) by id.
        /// </summary>
        public virtual ObjectResult<sp_InvHeadIndividual_Select_Result> sp_InvHeadIndividual_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_InvHeadIndividual_Select_Result>("sp_InvHeadIndividual_Select", idParameter);
        }
    
        /// <summary>
        /// Saves one product lot (invlote) in a warehouse.
        /// </summary>
        public virtual int sp_InvLote_Insert(Nullable<System.DateTime> fechacompr, string codlote, Nullable<System.DateTime> fechavence, Nullable<decimal> existencia, Nullable<int> ordenventa, Nullable<int> activo, Nullable<System.DateTime> fechault, string codinv, Nullable<int> idbodega)
        {
            var fechacomprParameter = fechacompr.HasValue ?
                new ObjectParameter("fechacompr", fechacompr) :
                new ObjectParameter("fechacompr", typeof(System.DateTime));
    
            var codloteParameter = codlote != null ?
                new ObjectParameter("codlote", codlote) :
                new ObjectParameter("codlote", typeof(string));
    
            var fechavenceParameter = fechavence.HasValue ?
                new ObjectParameter("fechavence", fechavence) :
                new ObjectParameter("fechavence", typeof(System.DateTime));
    
            var existenciaParameter = existencia.HasValue ?
                new ObjectParameter("existencia", existencia) :
                new ObjectParameter("existencia", typeof(decimal));
    
            var ordenventaParameter = ordenventa.HasValue ?
                new ObjectParameter("ordenventa", ordenventa) :
                new ObjectParameter("ordenventa", typeof(int));
    
            var activoParameter = activo.HasValue ?
                new ObjectParameter("activo", activo) :
                new ObjectParameter("activo", typeof(int));
    
            var fechaultParameter = fechault.HasValue ?
                new ObjectParameter("fechault", fechault) :
                new ObjectParameter("fechault", typeof(System.DateTime));
    
            var codinvParameter = codinv != null ?
                new ObjectParameter("codinv", codinv) :
                new ObjectParameter("codinv", typeof(string));
    
            var idbodegaParameter = idbodega.HasValue ?
                new ObjectParameter("idbodega", idbodega) :
                new ObjectParameter("idbodega", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_InvLote_Insert", fechacomprParameter, codloteParameter, fechavenceParameter, existenciaParameter, ordenventaParameter, activoParameter, fechaultParameter, codinvParameter, idbodegaParameter);
        }
    
        /// <summary>
        /// Saves the extra details (photo and comment) of a product.
        /// </summary>
        public virtual int sp_Maeinv_adicionales_Insert(string codinv, string foto, string comentario)
        {
            var codinvParameter = codinv != null ?
                new ObjectParameter("codinv", codinv) :
                new ObjectParameter("codinv", typeof(string));
    
            var fotoParameter = foto != null ?
                new ObjectParameter("foto", foto) :
                new ObjectParameter("foto", typeof(string));
    
            var comentarioParameter = comentario != null ?
                new ObjectParameter("comentario", comentario) :
                new ObjectParameter("comentario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Maeinv_adicionales_Insert", codinvParameter, fotoParameter, comentarioParameter);
        }
    
        /// <summary>
        /// Looks up the extra details (photo and comment) of a product by its code.
        /// </summary>
        public virtual ObjectResult<sp_Maeinv_adicionales_Select_Result> sp_Maeinv_adicionales_Select(string codInv)
        {
            var codInvParameter = codInv != null ?
                new ObjectParameter("CodInv", codInv) :
                new ObjectParameter("CodInv", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Maeinv_adicionales_Select_Result>("sp_Maeinv_adicionales_Select", codInvParameter);
        }
    
        /// <summary>
        /// Saves a new product (maeinv) with all its fields.
        /// </summary>
        public virtual int sp_Maeinv_Insert(string codinv, string descrip, string present, Nullable<int> t_prod, Nullable<decimal> pmedi, Nullable<decimal> prec1, Nullable<decimal> prec2, Nullable<decimal> prec3, Nullable<decimal> prec4, Nullable<decimal> minimo, Nullable<decimal> maximo, Nullable<int> exento, Nullable<int> linea, Nullable<int> grupo, string marca, string modelo, string cta_venta, string cta_costo, string cta_inven, string ctavtaexe, Nullable<decimal> utilidad_p, string detalle, string foto, Nullable<decimal> bono_v, Nullable<int> esperecedero, Nullable<decimal> reorden, Nullable<decimal> garantia, Nullable<decimal> saldou, Nullable<decimal> saldov, string proveedor, Nullable<int> tipo_prod, Nullable<int> fovial_cotrans, string codigoInt, Nullable<int> es_bebida, string conc_group, string concepto_agrupacion, string cta_vtaconsumidor, Nullable<decimal> utilidad_p2, Nullable<decimal> utilidad_p3, Nullable<decimal> utilidad_p4, Nullable<int> vendedor, Nullable<int> activo)
        {
            var codinvParameter = codinv != null ?
                new ObjectParameter("codinv", codinv) :
                new ObjectParameter("codinv", typeof(string));
    
            var descripParameter = descrip != null ?
                new ObjectParameter("descrip", descrip) :
                new ObjectParameter("descrip", typeof(string));
    
            var presentParameter = present != null ?
                new ObjectParameter("present", present) :
                new ObjectParameter("present", typeof(string));
    
            var t_prodParameter = t_prod.HasValue ?
                new ObjectParameter("t_prod", t_prod) :
                new ObjectParameter("t_prod", typeof(int));
    
            var pmediParameter = pmedi.HasValue ?
                new ObjectParameter("pmedi", pmedi) :
                new ObjectParameter("pmedi", typeof(decimal));
    
            var prec1Parameter = prec1.HasValue ?
                new ObjectParameter("prec1", prec1) :
                new ObjectParameter("prec1", typeof(decimal));
    
            var prec2Parameter = prec2.HasValue ?
                new ObjectParameter("prec2", prec2) :
                new ObjectParameter("prec2", typeof(decimal));
    
            var prec3Parameter = prec3.HasValue ?
                new ObjectParameter("prec3", prec3) :
                new ObjectParameter("prec3", typeof(decimal));
    
            var prec4Parameter = prec4.HasValue ?
                new ObjectParameter("prec4", prec4) :
                new ObjectParameter("prec4", typeof(decimal));
    
            var minimoParameter = minimo.HasValue ?
                new ObjectParameter("minimo", minimo) :
                new ObjectParameter("minimo", typeof(decimal));
    
            var maximoParameter = maximo.HasValue ?
                new ObjectParameter("maximo", maximo) :
                new ObjectParameter("maximo", typeof(decimal));
    
            var exentoParameter = exento.HasValue ?
                new ObjectParameter("exento", exento) :
                new ObjectParameter("exento", typeof(int));
    
            var lineaParameter = linea.HasValue ?
                new ObjectParameter("linea", linea) :
                new ObjectParameter("linea", typeof(int));
    
            var grupoParameter = grupo.HasValue ?
                new ObjectParameter("grupo", grupo) :
                new ObjectParameter("grupo", typeof(int));
    
            var marcaParameter = marca != null ?
                new ObjectParameter("marca", marca) :
                new ObjectParameter("marca", typeof(string));
    
            var modeloParameter = modelo != null ?
                new ObjectParameter("modelo", modelo) :
                new ObjectParameter("modelo", typeof(string));
    
            var cta_ventaParameter = cta_venta != null ?
                new ObjectParameter("cta_venta", cta_venta) :
                new ObjectParameter("cta_venta", typeof(string));
    
            var cta_costoParameter = cta_costo != null ?
                new ObjectParameter("cta_costo", cta_costo) :
                new ObjectParameter("cta_costo", typeof(string));
    
            var cta_invenParameter = cta_inven != null ?
                new ObjectParameter("cta_inven", cta_inven) :
                new ObjectParameter("cta_inven", typeof(string));
    
            var ctavtaexeParameter = ctavtaexe != null ?
                new ObjectParameter("ctavtaexe", ctavtaexe) :
                new ObjectParameter("ctavtaexe", typeof(string));
    
            var utilidad_pParameter = utilidad_p.HasValue ?
                new ObjectParameter("utilidad_p", utilidad_p) :
                new ObjectParameter("utilidad_p", typeof(decimal));
    
            var detalleParameter = detalle != null ?
                new ObjectParameter("detalle", detalle) :
                new ObjectParameter("detalle", typeof(string));
    
            var fotoParameter = foto != null ?
                new ObjectParameter("foto", foto) :
                new ObjectParameter("foto", typeof(string));
    
            var bono_vParameter = bono_v.HasValue ?
                new ObjectParameter("bono_v", bono_v) :
                new ObjectParameter("bono_v", typeof(decimal));
    
            var esperecederoParameter = esperecedero.HasValue ?
                new ObjectParameter("esperecedero", esperecedero) :
                new ObjectParameter("esperecedero", typeof(int));
    
            var reordenParameter = reorden.HasValue ?
                new ObjectParameter("reorden", reorden) :
                new ObjectParameter("reorden", typeof(decimal));
    
            var garantiaParameter = garantia.HasValue ?
                new ObjectParameter("garantia", garantia) :
                new ObjectParameter("garantia", typeof(decimal));
    
            var saldouParameter = saldou.HasValue ?
                new ObjectParameter("saldou", saldou) :
                new ObjectParameter("saldou", typeof(decimal));
    
            var saldovParameter = saldov.HasValue ?
                new ObjectParameter("saldov", saldov) :
                new ObjectParameter("saldov", typeof(decimal));
    
            var proveedorParameter = proveedor != null ?
                new ObjectParameter("proveedor", proveedor) :
                new ObjectParameter("proveedor", typeof(string));
    
            var tipo_prodParameter = tipo_prod.HasValue ?
                new ObjectParameter("tipo_prod", tipo_prod) :
                new ObjectParameter("tipo_prod", typeof(int));
    
            var fovial_cotransParameter = fovial_cotrans.HasValue ?
                new ObjectParameter("fovial_cotrans", fovial_cotrans) :
                new ObjectParameter("fovial_cotrans", typeof(int));
    
            var codigoIntParameter = codigoInt != null ?
                new ObjectParameter("CodigoInt", codigoInt) :
                new ObjectParameter("CodigoInt", typeof(string));
    
            var es_bebidaParameter = es_bebida.HasValue ?
                new ObjectParameter("es_bebida", es_bebida) :
                new ObjectParameter("es_bebida", typeof(int));
    
            var conc_groupParameter = conc_group != null ?
                new ObjectParameter("conc_group", conc_group) :
                new ObjectParameter("conc_group", typeof(string));
    
            var concepto_agrupacionParameter = concepto_agrupacion != null ?
                new ObjectParameter("concepto_agrupacion", concepto_agrupacion) :
                new ObjectParameter("concepto_agrupacion", typeof(string));
    
            var cta_vtaconsumidorParameter = cta_vtaconsumidor != null ?
                new ObjectParameter("cta_vtaconsumidor", cta_vtaconsumidor) :
                new ObjectParameter("cta_vtaconsumidor", typeof(string));
    
            var utilidad_p2Parameter = utilidad_p2.HasValue ?
                new ObjectParameter("utilidad_p2", utilidad_p2) :
                new ObjectParameter("utilidad_p2", typeof(decimal));
    
            var utilidad_p3Parameter = utilidad_p3.HasValue ?
                new ObjectParameter("utilidad_p3", utilidad_p3) :
                new ObjectParameter("utilidad_p3", typeof(decimal));
    
            var utilidad_p4Parameter = utilidad_p4.HasValue ?
                new ObjectParameter("utilidad_p4", utilidad_p4) :
                new ObjectParameter("utilidad_p4", typeof(decimal));
    
            var vendedorParameter = vendedor.HasValue ?
                new ObjectParameter("vendedor", vendedor) :
                new ObjectParameter("vendedor", typeof(int));
    
            var activoParameter = activo.HasValue ?
                new ObjectParameter("activo", activo) :
                new ObjectParameter("activo", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Maeinv_Insert", codinvParameter, descripParameter, presentParameter, t_prodParameter, pmediParameter, prec1Parameter, prec2Parameter, prec3Parameter, prec4Parameter, minimoParameter, maximoParameter, exentoParameter, lineaParameter, grupoParameter, marcaParameter, modeloParameter, cta_ventaParameter, cta_costoParameter, cta_invenParameter, ctavtaexeParameter, utilidad_pParameter, detalleParameter, fotoParameter, bono_vParameter, esperecederoParameter, reordenParameter, garantiaParameter, saldouParameter, saldovParameter, proveedorParameter, tipo_prodParameter, fovial_cotransParameter, codigoIntParameter, es_bebidaParameter, conc_groupParameter, concepto_agrupacionParameter, cta_vtaconsumidorParameter, utilidad_p2Parameter, utilidad_p3Parameter, utilidad_p4Parameter, vendedorParameter, activoParameter);
        }
    
        /// <summary>
        /// Looks up one product (maeinv) by its code.
        /// </summary>
        public virtual ObjectResult<sp_Maeinv_Select_Result> sp_Maeinv_Select(string pCod)
        {
            var pCodParameter = pCod != null ?
                new ObjectParameter("pCod", pCod) :
                new ObjectParameter("pCod", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Maeinv_Select_Result>("sp_Maeinv_Select", pCodParameter);
        }
    
        /// <summary>
        /// Searches products by code or by description; pTipo says which of pCod or pDesc is used.
        /// </summary>
        public virtual ObjectResult<sp_MaeinvTotal_Result> sp_MaeinvTotal(Nullable<int> pTipo, string pCod, string pDesc)
        {
            var pTipoParameter = pTipo.HasValue ?
                new ObjectParameter("pTipo", pTipo) :
                new ObjectParameter("pTipo", typeof(int));
    
            var pCodParameter = pCod != null ?
                new ObjectParameter("pCod", pCod) :
                new ObjectParameter("pCod", typeof(string));
    
            var pDescParameter = pDesc != null ?
                new ObjectParameter("pDesc", pDesc) :
                new ObjectParameter("pDesc", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_MaeinvTotal_Result>("sp_MaeinvTotal", pTipoParameter, pCodParameter, pDescParameter);
        }
    
        /// <summary>
        /// Voids an other-purchases record.
        /// </summary>
        public virtual int sp_Otras_Compras_Anular(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Otras_Compras_Anular", idHeadParameter);
        }
    
        /// <summary>
        /// Marks an other-purchases record as applied.
        /// </summary>
        public virtual int sp_Otras_Compras_Aplicar(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Otras_Compras_Aplicar", idHeadParameter);
        }
    
        /// <summary>
        /// Saves a new other-purchases record (otras_compras).
        /// </summary>
        public virtual int sp_Otras_Compras_Insert(string comprob, Nullable<System.DateTime> fecha, Nullable<System.DateTime> fecha_ing, string codprov, Nullable<decimal> grab_sin_iva, Nullable<decimal> val_iva, Nullable<decimal> total, Nullable<decimal> renta, Nullable<decimal> fovial, Nullable<decimal> exenta, Nullable<decimal> ecotrans, Nullable<int> plazo, Nullable<decimal> nosujeto, Nullable<decimal> iva_per, Nullable<int> tipodoc, string ctacargo, string ctaabono, string ctaexenta, Nullable<int> idbodega, string ctafovial, string ctacotrans, Nullable<int> numretencion, string ccfnotacredito, string concepto)
        {
            var comprobParameter = comprob != null ?
                new ObjectParameter("comprob", comprob) :
                new ObjectParameter("comprob", typeof(string));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var fecha_ingParameter = fecha_ing.HasValue ?
                new ObjectParameter("fecha_ing", fecha_ing) :
                new ObjectParameter("fecha_ing", typeof(System.DateTime));
    
            var codprovParameter = codprov != null ?
                new ObjectParameter("codprov", codprov) :
                new ObjectParameter("codprov", typeof(string));
    
            var grab_sin_ivaParameter = grab_sin_iva.HasValue ?
                new ObjectParameter("grab_sin_iva", grab_sin_iva) :
                new ObjectParameter("grab_sin_iva", typeof(decimal));
    
            var val_ivaParameter = val_iva.HasValue ?
                new ObjectParameter("val_iva", val_iva) :
                new ObjectParameter("val_iva", typeof(decimal));
    
            var totalParameter = total.HasValue ?
                new ObjectParameter("total", total) :
                new ObjectParameter("total", typeof(decimal));
    
            var rentaParameter = renta.HasValue ?
                new ObjectParameter("renta", renta) :
                new ObjectParameter("renta", typeof(decimal));
    
            var fovialParameter = fovial.HasValue ?
                new ObjectParameter("fovial", fovial) :
                new ObjectParameter("fovial", typeof(decimal));
    
            var exentaParameter = exenta.HasValue ?
                new ObjectParameter("exenta", exenta) :
                new ObjectParameter("exenta", typeof(decimal));
    
            var ecotransParameter = ecotrans.HasValue ?
                new ObjectParameter("ecotrans", ecotrans) :
                new ObjectParameter("ecotrans", typeof(decimal));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("plazo", plazo) :
                new ObjectParameter("plazo", typeof(int));
    
            var nosujetoParameter = nosujeto.HasValue ?
                new ObjectParameter("nosujeto", nosujeto) :
                new ObjectParameter("nosujeto", typeof(decimal));
    
            var iva_perParameter = iva_per.HasValue ?
                new ObjectParameter("iva_per", iva_per) :
                new ObjectParameter("iva_per", typeof(decimal));
    
            var tipodocParameter = tipodoc.HasValue ?
                new ObjectParameter("tipodoc", tipodoc) :
                new ObjectParameter("tipodoc", typeof(int));
    
            var ctacargoParameter = ctacargo != null ?
                new ObjectParameter("ctacargo", ctacargo) :
                new ObjectParameter("ctacargo", typeof(string));
    
            var ctaabonoParameter = ctaabono != null ?
                new ObjectParameter("ctaabono", ctaabono) :
                new ObjectParameter("ctaabono", typeof(string));
    
            var ctaexentaParameter = ctaexenta != null ?
                new ObjectParameter("ctaexenta", ctaexenta) :
                new ObjectParameter("ctaexenta", typeof(string));
    
            var idbodegaParameter = idbodega.HasValue ?
                new ObjectParameter("idbodega", idbodega) :
                new ObjectParameter("idbodega", typeof(int));
    
            var ctafovialParameter = ctafovial != null ?
                new ObjectParameter("ctafovial", ctafovial) :
                new ObjectParameter("ctafovial", typeof(string));
    
            var ctacotransParameter = ctacotrans != null ?
                new ObjectParameter("ctacotrans", ctacotrans) :
                new ObjectParameter("ctacotrans", typeof(string));
    
            var numretencionParameter = numretencion.HasValue ?
                new ObjectParameter("numretencion", numretencion) :
                new ObjectParameter("numretencion", typeof(int));
    
            var ccfnotacreditoParameter = ccfnotacredito != null ?
                new ObjectParameter("ccfnotacredito", ccfnotacredito) :
                new ObjectParameter("ccfnotacredito", typeof(string));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("concepto", concepto) :
                new ObjectParameter("concepto", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Otras_Compras_Insert", comprobParameter, fechaParameter, fecha_ingParameter, codprovParameter, grab_sin_ivaParameter, val_ivaParameter, totalParameter, rentaParameter, fovialParameter, exentaParameter, ecotransParameter, plazoParameter, nosujetoParameter, iva_perParameter, tipodocParameter, ctacargoParameter, ctaabonoParameter, ctaexentaParameter, idbodegaParameter, ctafovialParameter, ctacotransParameter, numretencionParameter, ccfnotacreditoParameter, conceptoParameter);
        }
    
        /// <summary>
        /// Generates the accounting entry of an other-purchases record.
        /// </summary>
        public virtual int sp_Otras_Compras_Partida(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Otras_Compras_Partida", idHeadParameter);
        }
    
        /// <summary>
        /// Voids the accounting entry of an other-purchases record.
        /// </summary>
        public virtual int sp_Otras_Compras_PartidaAnular(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Otras_Compras_PartidaAnular", idHeadParameter);
        }
    
        /// <summary>
        /// Lists other-purchases records; with Id 0 those dated within the range, otherwise the one
        /// with that id.
        /// </summary>
        public virtual ObjectResult<sp_Otras_Compras_Select_Result> sp_Otras_Compras_Select(Nullable<int> id, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Otras_Compras_Select_Result>("sp_Otras_Compras_Select", idParameter, fechaDesdeParameter, fechaHastaParameter);
        }
    
        /// <summary>
        /// Overwrites every field of the other-purchases record with the given id.
        /// </summary>
        public virtual int sp_Otras_Compras_Update(Nullable<int> id, string comprob, Nullable<System.DateTime> fecha, Nullable<System.DateTime> fecha_ing, string codprov, Nullable<decimal> grab_sin_iva, Nullable<decimal> val_iva, Nullable<decimal> total, Nullable<decimal> renta, Nullable<decimal> fovial, Nullable<decimal> exenta, Nullable<decimal> ecotrans, Nullable<int> plazo, Nullable<decimal> nosujeto, Nullable<decimal> iva_per, Nullable<int> tipodoc, string ctacargo, string ctaabono, string ctaexenta, Nullable<int> idbodega, string ctafovial, string ctacotrans, Nullable<int> numretencion, string ccfnotacredito, string concepto)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            var comprobParameter = comprob != null ?
                new ObjectParameter("comprob", comprob) :
                new ObjectParameter("comprob", typeof(string));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var fecha_ingParameter = fecha_ing.HasValue ?
                new ObjectParameter("fecha_ing", fecha_ing) :
                new ObjectParameter("fecha_ing", typeof(System.DateTime));
    
            var codprovParameter = codprov != null ?
                new ObjectParameter("codprov", codprov) :
                new ObjectParameter("codprov", typeof(string));
    
            var grab_sin_ivaParameter = grab_sin_iva.HasValue ?
                new ObjectParameter("grab_sin_iva", grab_sin_iva) :
                new ObjectParameter("grab_sin_iva", typeof(decimal));
    
            var val_ivaParameter = val_iva.HasValue ?
                new ObjectParameter("val_iva", val_iva) :
                new ObjectParameter("val_iva", typeof(decimal));
    
            var totalParameter = total.HasValue ?
                new ObjectParameter("total", total) :
                new ObjectParameter("total", typeof(decimal));
    
            var rentaParameter = renta.HasValue ?
                new ObjectParameter("renta", renta) :
                new ObjectParameter("renta", typeof(decimal));
    
            var fovialParameter = fovial.HasValue ?
                new ObjectParameter("fovial", fovial) :
                new ObjectParameter("fovial", typeof(decimal));
    
            var exentaParameter = exenta.HasValue ?
                new ObjectParameter("exenta", exenta) :
                new ObjectParameter("exenta", typeof(decimal));
    
            var ecotransParameter = ecotrans.HasValue ?
                new ObjectParameter("ecotrans", ecotrans) :
                new ObjectParameter("ecotrans", typeof(decimal));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("plazo", plazo) :
                new ObjectParameter("plazo", typeof(int));
    
            var nosujetoParameter = nosujeto.HasValue ?
                new ObjectParameter("nosujeto", nosujeto) :
                new ObjectParameter("nosujeto", typeof(decimal));
    
            var iva_perParameter = iva_per.HasValue ?
                new ObjectParameter("iva_per", iva_per) :
                new ObjectParameter("iva_per", typeof(decimal));
    
            var tipodocParameter = tipodoc.HasValue ?
                new ObjectParameter("tipodoc", tipodoc) :
                new ObjectParameter("tipodoc", typeof(int));
    
            var ctacargoParameter = ctacargo != null ?
                new ObjectParameter("ctacargo", ctacargo) :
                new ObjectParameter("ctacargo", typeof(string));
    
            var ctaabonoParameter = ctaabono != null ?
                new ObjectParameter("ctaabono", ctaabono) :
                new ObjectParameter("ctaabono", typeof(string));
    
            var ctaexentaParameter = ctaexenta != null ?
                new ObjectParameter("ctaexenta", ctaexenta) :
                new ObjectParameter("ctaexenta", typeof(string));
    
            var idbodegaParameter = idbodega.HasValue ?
                new ObjectParameter("idbodega", idbodega) :
                new ObjectParameter("idbodega", typeof(int));
    
            var ctafovialParameter = ctafovial != null ?
                new ObjectParameter("ctafovial", ctafovial) :
                new ObjectParameter("ctafovial", typeof(string));
    
            var ctacotransParameter = ctacotrans != null ?
                new ObjectParameter("ctacotrans", ctacotrans) :
                new ObjectParameter("ctacotrans", typeof(string));
    
            var numretencionParameter = numretencion.HasValue ?
                new ObjectParameter("numretencion", numretencion) :
                new ObjectParameter("numretencion", typeof(int));
    
            var ccfnotacreditoParameter = ccfnotacredito != null ?
                new ObjectParameter("ccfnotacredito", ccfnotacredito) :
                new ObjectParameter("ccfnotacredito", typeof(string));
    
            var conceptoParameter = concepto != null ?
                new ObjectParameter("concepto", concepto) :
                new ObjectParameter("concepto", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Otras_Compras_Update", idParameter, comprobParameter, fechaParameter, fecha_ingParameter, codprovParameter, grab_sin_ivaParameter, val_ivaParameter, totalParameter, rentaParameter, fovialParameter, exentaParameter, ecotransParameter, plazoParameter, nosujetoParameter, iva_perParameter, tipodocParameter, ctacargoParameter, ctaabonoParameter, ctaexentaParameter, idbodegaParameter, ctafovialParameter, ctacotransParameter, numretencionParameter, ccfnotacreditoParameter, conceptoParameter);
        }
    
        /// <summary>
        /// Saves a new supplier (proveedores); Usuario is the user who creates it.
        /// </summary>
        public virtual int sp_Proveedores_Insert(string codigo, string codempresa, string nombre, string nombre2, string contacto, string puesto, string telef1, string telef2, string eMAIL, string wEB, string direccion, Nullable<int> zONA, string nacionalidad, Nullable<int> dEPTO, Nullable<int> municip, Nullable<int> tIPO_CLI, Nullable<int> contrib, Nullable<int> eXENTO, Nullable<int> dECLAIVA, string nRC, string giro, string nIT, string clasifi, Nullable<int> lOC_EXT, Nullable<decimal> lIMCRED, Nullable<int> dIACOBRO, Nullable<int> dIAQUEDAN, Nullable<int> pLAZO, Nullable<int> tipopago, string cTAABO, string cTACAR, Nullable<int> uLTABO, string cUENTA, Nullable<decimal> vcomision, string dui, Nullable<int> idPaises, string usuario)
        {
            var codigoParameter = codigo != null ?
                new ObjectParameter("Codigo", codigo) :
                new ObjectParameter("Codigo", typeof(string));
    
            var codempresaParameter = codempresa != null ?
                new ObjectParameter("Codempresa", codempresa) :
                new ObjectParameter("Codempresa", typeof(string));
    
            var nombreParameter = nombre != null ?
                new ObjectParameter("nombre", nombre) :
                new ObjectParameter("nombre", typeof(string));
    
            var nombre2Parameter = nombre2 != null ?
                new ObjectParameter("nombre2", nombre2) :
                new ObjectParameter("nombre2", typeof(string));
    
            var contactoParameter = contacto != null ?
                new ObjectParameter("contacto", contacto) :
                new ObjectParameter("contacto", typeof(string));
    
            var puestoParameter = puesto != null ?
                new ObjectParameter("puesto", puesto) :
                new ObjectParameter("puesto", typeof(string));
    
            var telef1Parameter = telef1 != null ?
                new ObjectParameter("telef1", telef1) :
                new ObjectParameter("telef1", typeof(string));
    
            var telef2Parameter = telef2 != null ?
                new ObjectParameter("telef2", telef2) :
                new ObjectParameter("telef2", typeof(string));
    
            var eMAILParameter = eMAIL != null ?
                new ObjectParameter("EMAIL", eMAIL) :
                new ObjectParameter("EMAIL", typeof(string));
    
            var wEBParameter = wEB != null ?
                new ObjectParameter("WEB", wEB) :
                new ObjectParameter("WEB", typeof(string));
    
            var direccionParameter = direccion != null ?
                new ObjectParameter("direccion", direccion) :
                new ObjectParameter("direccion", typeof(string));
    
            var zONAParameter = zONA.HasValue ?
                new ObjectParameter("ZONA", zONA) :
                new ObjectParameter("ZONA", typeof(int));
    
            var nacionalidadParameter = nacionalidad != null ?
                new ObjectParameter("nacionalidad", nacionalidad) :
                new ObjectParameter("nacionalidad", typeof(string));
    
            var dEPTOParameter = dEPTO.HasValue ?
                new ObjectParameter("DEPTO", dEPTO) :
                new ObjectParameter("DEPTO", typeof(int));
    
            var municipParameter = municip.HasValue ?
                new ObjectParameter("municip", municip) :
                new ObjectParameter("municip", typeof(int));
    
            var tIPO_CLIParameter = tIPO_CLI.HasValue ?
                new ObjectParameter("TIPO_CLI", tIPO_CLI) :
                new ObjectParameter("TIPO_CLI", typeof(int));
    
            var contribParameter = contrib.HasValue ?
                new ObjectParameter("contrib", contrib) :
                new ObjectParameter("contrib", typeof(int));
    
            var eXENTOParameter = eXENTO.HasValue ?
                new ObjectParameter("EXENTO", eXENTO) :
                new ObjectParameter("EXENTO", typeof(int));
    
            var dECLAIVAParameter = dECLAIVA.HasValue ?
                new ObjectParameter("DECLAIVA", dECLAIVA) :
                new ObjectParameter("DECLAIVA", typeof(int));
    
            var nRCParameter = nRC != null ?
                new ObjectParameter("NRC", nRC) :
                new ObjectParameter("NRC", typeof(string));
    
            var giroParameter = giro != null ?
                new ObjectParameter("giro", giro) :
                new ObjectParameter("giro", typeof(string));
    
            var nITParameter = nIT != null ?
                new ObjectParameter("NIT", nIT) :
                new ObjectParameter("NIT", typeof(string));
    
            var clasifiParameter = clasifi != null ?
                new ObjectParameter("clasifi", clasifi) :
                new ObjectParameter("clasifi", typeof(string));
    
            var lOC_EXTParameter = lOC_EXT.HasValue ?
                new ObjectParameter("LOC_EXT", lOC_EXT) :
                new ObjectParameter("LOC_EXT", typeof(int));
    
            var lIMCREDParameter = lIMCRED.HasValue ?
                new ObjectParameter("LIMCRED", lIMCRED) :
                new ObjectParameter("LIMCRED", typeof(decimal));
    
            var dIACOBROParameter = dIACOBRO.HasValue ?
                new ObjectParameter("DIACOBRO", dIACOBRO) :
                new ObjectParameter("DIACOBRO", typeof(int));
    
            var dIAQUEDANParameter = dIAQUEDAN.HasValue ?
                new ObjectParameter("DIAQUEDAN", dIAQUEDAN) :
                new ObjectParameter("DIAQUEDAN", typeof(int));
    
            var pLAZOParameter = pLAZO.HasValue ?
                new ObjectParameter("PLAZO", pLAZO) :
                new ObjectParameter("PLAZO", typeof(int));
    
            var tipopagoParameter = tipopago.HasValue ?
                new ObjectParameter("tipopago", tipopago) :
                new ObjectParameter("tipopago", typeof(int));
    
            var cTAABOParameter = cTAABO != null ?
                new ObjectParameter("CTAABO", cTAABO) :
                new ObjectParameter("CTAABO", typeof(string));
    
            var cTACARParameter = cTACAR != null ?
                new ObjectParameter("CTACAR", cTACAR) :
                new ObjectParameter("CTACAR", typeof(string));
    
            var uLTABOParameter = uLTABO.HasValue ?
                new ObjectParameter("ULTABO", uLTABO) :
                new ObjectParameter("ULTABO", typeof(int));
    
            var cUENTAParameter = cUENTA != null ?
                new ObjectParameter("CUENTA", cUENTA) :
                new ObjectParameter("CUENTA", typeof(string));
    
            var vcomisionParameter = vcomision.HasValue ?
                new ObjectParameter("Vcomision", vcomision) :
                new ObjectParameter("Vcomision", typeof(decimal));
    
            var duiParameter = dui != null ?
                new ObjectParameter("dui", dui) :
                new ObjectParameter("dui", typeof(string));
    
            var idPaisesParameter = idPaises.HasValue ?
                new ObjectParameter("IdPaises", idPaises) :
                new ObjectParameter("IdPaises", typeof(int));
    
            var usuarioParameter = usuario != null ?
                new ObjectParameter("Usuario", usuario) :
                new ObjectParameter("Usuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Proveedores_Insert", codigoParameter, codempresaParameter, nombreParameter, nombre2Parameter, contactoParameter, puestoParameter, telef1Parameter, telef2Parameter, eMAILParameter, wEBParameter, direccionParameter, zONAParameter, nacionalidadParameter, dEPTOParameter, municipParameter, tIPO_CLIParameter, contribParameter, eXENTOParameter, dECLAIVAParameter, nRCParameter, giroParameter, nITParameter, clasifiParameter, lOC_EXTParameter, lIMCREDParameter, dIACOBROParameter, dIAQUEDANParameter, pLAZOParameter, tipopagoParameter, cTAABOParameter, cTACARParameter, uLTABOParameter, cUENTAParameter, vcomisionParameter, duiParameter, idPaisesParameter, usuarioParameter);
        }
    
        /// <summary>
        /// Searches suppliers: pTipoBusqueda 2 looks up by pCodigo, 3 by pNombre.
        /// </summary>
        public virtual ObjectResult<sp_Proveedores_Select_Result> sp_Proveedores_Select(Nullable<int> pTipoBusqueda, string pCodigo, string pNombre)
        {
            var pTipoBusquedaParameter = pTipoBusqueda.HasValue ?
                new ObjectParameter("pTipoBusqueda", pTipoBusqueda) :
                new ObjectParameter("pTipoBusqueda", typeof(int));
    
            var pCodigoParameter = pCodigo != null ?
                new ObjectParameter("pCodigo", pCodigo) :
                new ObjectParameter("pCodigo", typeof(string));
    
            var pNombreParameter = pNombre != null ?
                new ObjectParameter("pNombre", pNombre) :
                new ObjectParameter("pNombre", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Proveedores_Select_Result>("sp_Proveedores_Select", pTipoBusquedaParameter, pCodigoParameter, pNombreParameter);
        }
    
        /// <summary>
        /// Says whether a movement dated Fecha may still be processed in warehouse Bodega: one row,
        /// SePuede 0 with a Motivo when the period is closed.
        /// </summary>
        public virtual ObjectResult<sp_PuedeProcesarMovimiento_Result> sp_PuedeProcesarMovimiento(Nullable<System.DateTime> fecha, Nullable<int> bodega)
        {
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var bodegaParameter = bodega.HasValue ?
                new ObjectParameter("Bodega", bodega) :
                new ObjectParameter("Bodega", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_PuedeProcesarMovimiento_Result>("sp_PuedeProcesarMovimiento", fechaParameter, bodegaParameter);
        }
    
        /// <summary>
        /// Voids a quedan (payment promise) document.
        /// </summary>
        public virtual int sp_Quedan_Anular(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Quedan_Anular", idHeadParameter);
        }
    
        /// <summary>
        /// Deletes all detail lines (quedandet) of one quedan.
        /// </summary>
        public virtual int sp_Quedandet_Delete(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Quedandet_Delete", idHeadParameter);
        }
    
        /// <summary>
        /// Saves one detail line (quedandet) of a quedan: one payable document it covers.
        /// </summary>
        public virtual int sp_Quedandet_Insert(Nullable<int> comprob, Nullable<decimal> descuento, Nullable<decimal> gravado, Nullable<int> nosujeta, Nullable<decimal> exenta, Nullable<decimal> iva, Nullable<decimal> retencion, Nullable<decimal> percepcion, Nullable<decimal> monto, Nullable<int> idhead, Nullable<System.DateTime> fecha, string codprov, Nullable<int> idcuenta)
        {
            var comprobParameter = comprob.HasValue ?
                new ObjectParameter("comprob", comprob) :
                new ObjectParameter("comprob", typeof(int));
    
            var descuentoParameter = descuento.HasValue ?
                new ObjectParameter("descuento", descuento) :
                new ObjectParameter("descuento", typeof(decimal));
    
            var gravadoParameter = gravado.HasValue ?
                new ObjectParameter("gravado", gravado) :
                new ObjectParameter("gravado", typeof(decimal));
    
            var nosujetaParameter = nosujeta.HasValue ?
                new ObjectParameter("nosujeta", nosujeta) :
                new ObjectParameter("nosujeta", typeof(int));
    
            var exentaParameter = exenta.HasValue ?
                new ObjectParameter("exenta", exenta) :
                new ObjectParameter("exenta", typeof(decimal));
    
            var ivaParameter = iva.HasValue ?
                new ObjectParameter("iva", iva) :
                new ObjectParameter("iva", typeof(decimal));
    
            var retencionParameter = retencion.HasValue ?
                new ObjectParameter("retencion", retencion) :
                new ObjectParameter("retencion", typeof(decimal));
    
            var percepcionParameter = percepcion.HasValue ?
                new ObjectParameter("percepcion", percepcion) :
                new ObjectParameter("percepcion", typeof(decimal));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("monto", monto) :
                new ObjectParameter("monto", typeof(decimal));
    
            var idheadParameter = idhead.HasValue ?
                new ObjectParameter("idhead", idhead) :
                new ObjectParameter("idhead", typeof(int));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var codprovParameter = codprov != null ?
                new ObjectParameter("codprov", codprov) :
                new ObjectParameter("codprov", typeof(string));
    
            var idcuentaParameter = idcuenta.HasValue ?
                new ObjectParameter("idcuenta", idcuenta) :
                new ObjectParameter("idcuenta", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Quedandet_Insert", comprobParameter, descuentoParameter, gravadoParameter, nosujetaParameter, exentaParameter, ivaParameter, retencionParameter, percepcionParameter, montoParameter, idheadParameter, fechaParameter, codprovParameter, idcuentaParameter);
        }
    
        /// <summary>
        /// Lists the detail lines (quedandet) of one quedan.
        /// </summary>
        public virtual ObjectResult<sp_Quedandet_Select_Result> sp_Quedandet_Select(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Quedandet_Select_Result>("sp_Quedandet_Select", idHeadParameter);
        }
    
        /// <summary>
        /// Saves a new quedan header (quedanhead) and returns its new id.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_Quedanhead_Insert(Nullable<System.DateTime> fecha, Nullable<System.DateTime> fechavence, Nullable<int> plazo, string proveedor, Nullable<decimal> valor, Nullable<int> anulado, Nullable<int> aplicado, Nullable<int> comprob, Nullable<int> idbodega)
        {
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var fechavenceParameter = fechavence.HasValue ?
                new ObjectParameter("fechavence", fechavence) :
                new ObjectParameter("fechavence", typeof(System.DateTime));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("plazo", plazo) :
                new ObjectParameter("plazo", typeof(int));
    
            var proveedorParameter = proveedor != null ?
                new ObjectParameter("proveedor", proveedor) :
                new ObjectParameter("proveedor", typeof(string));
    
            var valorParameter = valor.HasValue ?
                new ObjectParameter("valor", valor) :
                new ObjectParameter("valor", typeof(decimal));
    
            var anuladoParameter = anulado.HasValue ?
                new ObjectParameter("anulado", anulado) :
                new ObjectParameter("anulado", typeof(int));
    
            var aplicadoParameter = aplicado.HasValue ?
                new ObjectParameter("aplicado", aplicado) :
                new ObjectParameter("aplicado", typeof(int));
    
            var comprobParameter = comprob.HasValue ?
                new ObjectParameter("comprob", comprob) :
                new ObjectParameter("comprob", typeof(int));
    
            var idbodegaParameter = idbodega.HasValue ?
                new ObjectParameter("idbodega", idbodega) :
                new ObjectParameter("idbodega", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_Quedanhead_Insert", fechaParameter, fechavenceParameter, plazoParameter, proveedorParameter, valorParameter, anuladoParameter, aplicadoParameter, comprobParameter, idbodegaParameter);
        }
    
        /// <summary>
        /// Lists quedan headers with the supplier name; Id 0 returns all of them.
        /// </summary>
        public virtual ObjectResult<sp_Quedanhead_Select_Result> sp_Quedanhead_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Quedanhead_Select_Result>("sp_Quedanhead_Select", idParameter);
        }
    
        /// <summary>
        /// Overwrites every field of the quedan header with the given id.
        /// </summary>
        public virtual int sp_Quedanhead_Update(Nullable<int> id, Nullable<System.DateTime> fecha, Nullable<System.DateTime> fechavence, Nullable<int> plazo, string proveedor, Nullable<decimal> valor, Nullable<int> anulado, Nullable<int> aplicado, Nullable<int> comprob, Nullable<int> idbodega)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var fechavenceParameter = fechavence.HasValue ?
                new ObjectParameter("fechavence", fechavence) :
                new ObjectParameter("fechavence", typeof(System.DateTime));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("plazo", plazo) :
                new ObjectParameter("plazo", typeof(int));
    
            var proveedorParameter = proveedor != null ?
                new ObjectParameter("proveedor", proveedor) :
                new ObjectParameter("proveedor", typeof(string));
    
            var valorParameter = valor.HasValue ?
                new ObjectParameter("valor", valor) :
                new ObjectParameter("valor", typeof(decimal));
    
            var anuladoParameter = anulado.HasValue ?
                new ObjectParameter("anulado", anulado) :
                new ObjectParameter("anulado", typeof(int));
    
            var aplicadoParameter = aplicado.HasValue ?
                new ObjectParameter("aplicado", aplicado) :
                new ObjectParameter("aplicado", typeof(int));
    
            var comprobParameter = comprob.HasValue ?
                new ObjectParameter("comprob", comprob) :
                new ObjectParameter("comprob", typeof(int));
    
            var idbodegaParameter = idbodega.HasValue ?
                new ObjectParameter("idbodega", idbodega) :
                new ObjectParameter("idbodega", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Quedanhead_Update", idParameter, fechaParameter, fechavenceParameter, plazoParameter, proveedorParameter, valorParameter, anuladoParameter, aplicadoParameter, comprobParameter, idbodegaParameter);
        }
    
        /// <summary>
        /// Returns the menu option registered for a controller, whose Nombre is the page title.
        /// </summary>
        public virtual ObjectResult<sp_RegistroOpcionesPorControlador_Select_Result> sp_RegistroOpcionesPorControlador_Select(string controlador)
        {
            var controladorParameter = controlador != null ?
                new ObjectParameter("Controlador", controlador) :
                new ObjectParameter("Controlador", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_RegistroOpcionesPorControlador_Select_Result>("sp_RegistroOpcionesPorControlador_Select", controladorParameter);
        }
    
        /// <summary>
        /// Overwrites every field of the subgroup with the given id. Parameter names are lower-case, as
        /// in sp_SubGrupos_Insert.
        /// </summary>
        public virtual int sp_SubGrupos_Update(Nullable<int> id, Nullable<int> idlinea, string descripcion, string cta_venta, string cta_costo, string cta_inven, string ctavtaexe, string cta_vtaconsumidor)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            var idlineaParameter = idlinea.HasValue ?
                new ObjectParameter("idlinea", idlinea) :
                new ObjectParameter("idlinea", typeof(int));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("descripcion", descripcion) :
                new ObjectParameter("descripcion", typeof(string));
    
            var cta_ventaParameter = cta_venta != null ?
                new ObjectParameter("cta_venta", cta_venta) :
                new ObjectParameter("cta_venta", typeof(string));
    
            var cta_costoParameter = cta_costo != null ?
                new ObjectParameter("cta_costo", cta_costo) :
                new ObjectParameter("cta_costo", typeof(string));
    
            var cta_invenParameter = cta_inven != null ?
                new ObjectParameter("cta_inven", cta_inven) :
                new ObjectParameter("cta_inven", typeof(string));
    
            var ctavtaexeParameter = ctavtaexe != null ?
                new ObjectParameter("ctavtaexe", ctavtaexe) :
                new ObjectParameter("ctavtaexe", typeof(string));
    
            var cta_vtaconsumidorParameter = cta_vtaconsumidor != null ?
                new ObjectParameter("cta_vtaconsumidor", cta_vtaconsumidor) :
                new ObjectParameter("cta_vtaconsumidor", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_SubGrupos_Update", idParameter, idlineaParameter, descripcionParameter, cta_ventaParameter, cta_costoParameter, cta_invenParameter, ctavtaexeParameter, cta_vtaconsumidorParameter);
        }
    
        /// <summary>
        /// Lists the subgroups of one product group.
        /// </summary>
        public virtual ObjectResult<sp_SubGruposPorCodigoGrupo_Select_Result> sp_SubGruposPorCodigoGrupo_Select(Nullable<int> pGrupo)
        {
            var pGrupoParameter = pGrupo.HasValue ?
                new ObjectParameter("pGrupo", pGrupo) :
                new ObjectParameter("pGrupo", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_SubGruposPorCodigoGrupo_Select_Result>("sp_SubGruposPorCodigoGrupo_Select", pGrupoParameter);
        }
    
        /// <summary>
        /// Lists document types; Id 0 returns all of them.
        /// </summary>
        public virtual ObjectResult<sp_Tdocventa_Select_Result> sp_Tdocventa_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Tdocventa_Select_Result>("sp_Tdocventa_Select", idParameter);
        }
    
        /// <summary>
        /// Saves a new client type; esgobierno is 1 for government clients, else 0.
        /// </summary>
        public virtual int sp_TipClientes_Insert(string nombre, Nullable<int> esgobierno)
        {
            var nombreParameter = nombre != null ?
                new ObjectParameter("Nombre", nombre) :
                new ObjectParameter("Nombre", typeof(string));
    
            var esgobiernoParameter = esgobierno.HasValue ?
                new ObjectParameter("esgobierno", esgobierno) :
                new ObjectParameter("esgobierno", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_TipClientes_Insert", nombreParameter, esgobiernoParameter);
        }
    
        /// <summary>
        /// Lists client types; Id 0 returns all of them.
        /// </summary>
        public virtual ObjectResult<sp_TipClientes_Select_Result> sp_TipClientes_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_TipClientes_Select_Result>("sp_TipClientes_Select", idParameter);
        }
    
        /// <summary>
        /// Overwrites the name and government flag of the client type with the given id.
        /// </summary>
        public virtual int sp_TipClientes_Update(Nullable<int> id, string nombre, Nullable<int> esgobierno)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            var nombreParameter = nombre != null ?
                new ObjectParameter("Nombre", nombre) :
                new ObjectParameter("Nombre", typeof(string));
    
            var esgobiernoParameter = esgobierno.HasValue ?
                new ObjectParameter("esgobierno", esgobierno) :
                new ObjectParameter("esgobierno", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_TipClientes_Update", idParameter, nombreParameter, esgobiernoParameter);
        }
    
        /// <summary>
        /// Lists payment types; Id 0 returns all of them.
        /// </summary>
        public virtual ObjectResult<sp_Tipo_Pago_Select_Result> sp_Tipo_Pago_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Tipo_Pago_Select_Result>("sp_Tipo_Pago_Select", idParameter);
        }
    
        /// <summary>
        /// Lists warehouse transfer headers with their pending-delivery flag; Id 0 returns all of them.
        /// </summary>
        public virtual ObjectResult<sp_Trasladohead_Select_Result> sp_Trasladohead_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Trasladohead_Select_Result>("sp_Trasladohead_Select", idParameter);
        }
    
        /// <summary>
        /// Returns the purchases already entered with this document number and supplier; any row means
        /// a duplicate.
        /// </summary>
        public virtual ObjectResult<sp_VerificacionIngresoComra_Result> sp_VerificacionIngresoComra(string comprobante, string proveedor, Nullable<System.DateTime> fecha)
        {
            var comprobanteParameter = comprobante != null ?
                new ObjectParameter("Comprobante", comprobante) :
                new ObjectParameter("Comprobante", typeof(string));
    
            var proveedorParameter = proveedor != null ?
                new ObjectParameter("Proveedor", proveedor) :
                new ObjectParameter("Proveedor", typeof(string));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_VerificacionIngresoComra_Result>("sp_VerificacionIngresoComra", comprobanteParameter, proveedorParameter, fechaParameter);
        }
    
        /// <summary>
        /// Lists the supplier documents a credit note can refer to; the caller filters them by number
        /// and supplier.
        /// </summary>
        public virtual ObjectResult<sp_VerificacionNotadeCredito_Result> sp_VerificacionNotadeCredito()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_VerificacionNotadeCredito_Result>("sp_VerificacionNotadeCredito");
        }
    
        /// <summary>
        /// Returns a count greater than 0 when the purchase is already applied to stock, else 0.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_VerificarSiCompraEstaAplicada(Nullable<int> idHead)
        {
            var idHeadParameter = idHead.HasValue ?
                new ObjectParameter("IdHead", idHead) :
                new ObjectParameter("IdHead", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_VerificarSiCompraEstaAplicada", idHeadParameter);
        }
    }
}
