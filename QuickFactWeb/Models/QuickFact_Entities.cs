/*
 * Exposes database stored procedures as typed C# methods on an Entity Framework DbContext. They
 * cover supplier quotation headers, their detail lines and their delivery commitments, plus group
 * and subgroup records. Every method follows one pattern: it wraps each argument in an
 * ObjectParameter, turns a null argument into a typed parameter with no value, then runs the named
 * function import through the underlying ObjectContext. Select methods return an ObjectResult of
 * rows, the two quotation child inserts return a sequence of nullable ints, and the updates and
 * the group and subgroup inserts return the int that ExecuteFunction reports. Ids link the three
 * quotation levels: detail calls carry an IdProvCotiz and delivery writes carry an
 * IdProvCotizDeta, so a child row needs its parent's id first.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
namespace QuickFactWeb.Models
{
    public partial class QuickFact_Entities : DbContext
    {
        /// <summary>
        /// Runs sp_ProvCotiz_Select with thirteen arguments, the same list that sp_ProvCotiz_Update
        /// takes, and materialises each returned row as sp_ProvCotiz_Select_Result. Which arguments
        /// act as filters is decided by the procedure; this method only forwards them. The method
        /// is virtual, so a derived context can override it.
        /// </summary>
        public virtual ObjectResult<sp_ProvCotiz_Select_Result> sp_ProvCotiz_Select(Nullable<int> idProvCotiz, string codigo, Nullable<System.DateTime> fechaCotiz, string numDocum, string vendedor, string condiciones, string garantia, Nullable<System.DateTime> fechaVigencia, string idUsuarios, Nullable<int> formaPago, Nullable<int> plazo, Nullable<int> plazoEntrega, Nullable<int> abierta)
        {
            // HasValue picks the constructor. With a value, the parameter carries it. Without one,
            // the (name, type) constructor leaves Value null and the procedure gets a typed NULL:
            // idProvCotiz null yields "IdProvCotiz" of type int with no value. The type is needed
            // because EF cannot infer it from a null.
            var idProvCotizParameter = idProvCotiz.HasValue ?
                new ObjectParameter("IdProvCotiz", idProvCotiz) :
                new ObjectParameter("IdProvCotiz", typeof(int));
    
            // Reference-type arguments are tested with != null instead of HasValue. An empty
            // string is not null, so "" is sent as an empty string, while null is sent as a typed
            // NULL of type string.
            var codigoParameter = codigo != null ?
                new ObjectParameter("Codigo", codigo) :
                new ObjectParameter("Codigo", typeof(string));
    
            // The Nullable itself is passed as the value. Because it has a value on this branch,
            // it boxes to the underlying DateTime, not to a Nullable wrapper.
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
    
            // idUsuarios is a string, unlike the integer ids, so it takes the null test. Its
            // content is not checked or trimmed here.
            var idUsuariosParameter = idUsuarios != null ?
                new ObjectParameter("IdUsuarios", idUsuarios) :
                new ObjectParameter("IdUsuarios", typeof(string));
    
            var formaPagoParameter = formaPago.HasValue ?
                new ObjectParameter("FormaPago", formaPago) :
                new ObjectParameter("FormaPago", typeof(int));
    
            var plazoParameter = plazo.HasValue ?
                new ObjectParameter("Plazo", plazo) :
                new ObjectParameter("Plazo", typeof(int));
    
            var plazoEntregaParameter = plazoEntrega.HasValue ?
                new ObjectParameter("PlazoEntrega", plazoEntrega) :
                new ObjectParameter("PlazoEntrega", typeof(int));
    
            // Abierta is an int, not a bool. Any int, including 0 or negative values, is forwarded
            // unchanged, and only null becomes NULL.
            var abiertaParameter = abierta.HasValue ?
                new ObjectParameter("Abierta", abierta) :
                new ObjectParameter("Abierta", typeof(int));
    
            // The generic ExecuteFunction maps result columns onto properties of
            // sp_ProvCotiz_Select_Result by name. The string "sp_ProvCotiz_Select" must name a
            // function import in the model, and each ObjectParameter name must match one of that
            // import's parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ProvCotiz_Select_Result>("sp_ProvCotiz_Select", idProvCotizParameter, codigoParameter, fechaCotizParameter, numDocumParameter, vendedorParameter, condicionesParameter, garantiaParameter, fechaVigenciaParameter, idUsuariosParameter, formaPagoParameter, plazoParameter, plazoEntregaParameter, abiertaParameter);
        }
    
        /// <summary>
        /// Takes exactly the same thirteen arguments as the select. A null field is sent as a typed
        /// NULL, so whether null means "leave unchanged" or "clear the column" is decided by the
        /// procedure, not by this method.
        /// </summary>
        public virtual int sp_ProvCotiz_Update(Nullable<int> idProvCotiz, string codigo, Nullable<System.DateTime> fechaCotiz, string numDocum, string vendedor, string condiciones, string garantia, Nullable<System.DateTime> fechaVigencia, string idUsuarios, Nullable<int> formaPago, Nullable<int> plazo, Nullable<int> plazoEntrega, Nullable<int> abierta)
        {
            var idProvCotizParameter = idProvCotiz.HasValue ?
                new ObjectParameter("IdProvCotiz", idProvCotiz) :
                new ObjectParameter("IdProvCotiz", typeof(int));
    
            var codigoParameter = codigo != null ?
                new ObjectParameter("Codigo", codigo) :
                new ObjectParameter("Codigo", typeof(string));
    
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
    
            // The non-generic ExecuteFunction runs the procedure without materialising rows. It
            // returns the affected-row count reported by the provider, which goes straight back to
            // the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ProvCotiz_Update", idProvCotizParameter, codigoParameter, fechaCotizParameter, numDocumParameter, vendedorParameter, condicionesParameter, garantiaParameter, fechaVigenciaParameter, idUsuariosParameter, formaPagoParameter, plazoParameter, plazoEntregaParameter, abiertaParameter);
        }
    
        /// <summary>
        /// Inserts a detail line for the quotation identified by idProvCotiz. The eleven values are
        /// forwarded unchanged; total is not derived from unidades and precUnit here. With unidades
        /// 3 and precUnit 2.50, the procedure receives 7.50 only if the caller computed and passed
        /// it.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_ProvCotizDeta_Insert(Nullable<int> idProvCotiz, string codinv, Nullable<decimal> unidades, Nullable<decimal> precUnit, Nullable<decimal> total, Nullable<int> entregaTotal, string condicionesEntrega, Nullable<decimal> transporte, Nullable<decimal> seguro, string calidadProducto, string capacidadTecnica)
        {
            var idProvCotizParameter = idProvCotiz.HasValue ?
                new ObjectParameter("IdProvCotiz", idProvCotiz) :
                new ObjectParameter("IdProvCotiz", typeof(int));
    
            var codinvParameter = codinv != null ?
                new ObjectParameter("Codinv", codinv) :
                new ObjectParameter("Codinv", typeof(string));
    
            // Unidades, PrecUnit, Total, Transporte and Seguro all use the decimal branch. A
            // missing amount becomes NULL, not zero.
            var unidadesParameter = unidades.HasValue ?
                new ObjectParameter("Unidades", unidades) :
                new ObjectParameter("Unidades", typeof(decimal));
    
            var precUnitParameter = precUnit.HasValue ?
                new ObjectParameter("PrecUnit", precUnit) :
                new ObjectParameter("PrecUnit", typeof(decimal));
    
            var totalParameter = total.HasValue ?
                new ObjectParameter("Total", total) :
                new ObjectParameter("Total", typeof(decimal));
    
            // EntregaTotal is an int flag. Zero is a real value and is forwarded as 0; only null
            // becomes NULL.
            var entregaTotalParameter = entregaTotal.HasValue ?
                new ObjectParameter("EntregaTotal", entregaTotal) :
                new ObjectParameter("EntregaTotal", typeof(int));
    
            var condicionesEntregaParameter = condicionesEntrega != null ?
                new ObjectParameter("CondicionesEntrega", condicionesEntrega) :
                new ObjectParameter("CondicionesEntrega", typeof(string));
    
            var transporteParameter = transporte.HasValue ?
                new ObjectParameter("Transporte", transporte) :
                new ObjectParameter("Transporte", typeof(decimal));
    
            var seguroParameter = seguro.HasValue ?
                new ObjectParameter("Seguro", seguro) :
                new ObjectParameter("Seguro", typeof(decimal));
    
            var calidadProductoParameter = calidadProducto != null ?
                new ObjectParameter("CalidadProducto", calidadProducto) :
                new ObjectParameter("CalidadProducto", typeof(string));
    
            var capacidadTecnicaParameter = capacidadTecnica != null ?
                new ObjectParameter("CapacidadTecnica", capacidadTecnica) :
                new ObjectParameter("CapacidadTecnica", typeof(string));
    
            // Each row the procedure returns becomes one nullable int element. A caller wanting a
            // single value has to enumerate, for example with FirstOrDefault. That yields null
            // both when no row comes back and when the row holds NULL, so those two cases cannot
            // be told apart that way.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_ProvCotizDeta_Insert", idProvCotizParameter, codinvParameter, unidadesParameter, precUnitParameter, totalParameter, entregaTotalParameter, condicionesEntregaParameter, transporteParameter, seguroParameter, calidadProductoParameter, capacidadTecnicaParameter);
        }
    
        /// <summary>
        /// Takes only the header id. A null idProvCotiz is sent as a typed NULL, and which rows
        /// that returns is up to the procedure.
        /// </summary>
        public virtual ObjectResult<sp_ProvCotizDeta_Select_Result> sp_ProvCotizDeta_Select(Nullable<int> idProvCotiz)
        {
            var idProvCotizParameter = idProvCotiz.HasValue ?
                new ObjectParameter("IdProvCotiz", idProvCotiz) :
                new ObjectParameter("IdProvCotiz", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ProvCotizDeta_Select_Result>("sp_ProvCotizDeta_Select", idProvCotizParameter);
        }
    
        /// <summary>
        /// Carries the same eleven fields as sp_ProvCotizDeta_Insert, preceded by idProvCotizDeta,
        /// which identifies the row. The parent idProvCotiz is forwarded too, unchanged, alongside
        /// it.
        /// </summary>
        public virtual int sp_ProvCotizDeta_Update(Nullable<int> idProvCotizDeta, Nullable<int> idProvCotiz, string codinv, Nullable<decimal> unidades, Nullable<decimal> precUnit, Nullable<decimal> total, Nullable<int> entregaTotal, string condicionesEntrega, Nullable<decimal> transporte, Nullable<decimal> seguro, string calidadProducto, string capacidadTecnica)
        {
            // The row id takes the same null rule as every other int. A null id is still sent, as
            // a typed NULL, rather than making the method throw.
            var idProvCotizDetaParameter = idProvCotizDeta.HasValue ?
                new ObjectParameter("IdProvCotizDeta", idProvCotizDeta) :
                new ObjectParameter("IdProvCotizDeta", typeof(int));
    
            var idProvCotizParameter = idProvCotiz.HasValue ?
                new ObjectParameter("IdProvCotiz", idProvCotiz) :
                new ObjectParameter("IdProvCotiz", typeof(int));
    
            var codinvParameter = codinv != null ?
                new ObjectParameter("Codinv", codinv) :
                new ObjectParameter("Codinv", typeof(string));
    
            var unidadesParameter = unidades.HasValue ?
                new ObjectParameter("Unidades", unidades) :
                new ObjectParameter("Unidades", typeof(decimal));
    
            var precUnitParameter = precUnit.HasValue ?
                new ObjectParameter("PrecUnit", precUnit) :
                new ObjectParameter("PrecUnit", typeof(decimal));
    
            var totalParameter = total.HasValue ?
                new ObjectParameter("Total", total) :
                new ObjectParameter("Total", typeof(decimal));
    
            var entregaTotalParameter = entregaTotal.HasValue ?
                new ObjectParameter("EntregaTotal", entregaTotal) :
                new ObjectParameter("EntregaTotal", typeof(int));
    
            var condicionesEntregaParameter = condicionesEntrega != null ?
                new ObjectParameter("CondicionesEntrega", condicionesEntrega) :
                new ObjectParameter("CondicionesEntrega", typeof(string));
    
            var transporteParameter = transporte.HasValue ?
                new ObjectParameter("Transporte", transporte) :
                new ObjectParameter("Transporte", typeof(decimal));
    
            var seguroParameter = seguro.HasValue ?
                new ObjectParameter("Seguro", seguro) :
                new ObjectParameter("Seguro", typeof(decimal));
    
            var calidadProductoParameter = calidadProducto != null ?
                new ObjectParameter("CalidadProducto", calidadProducto) :
                new ObjectParameter("CalidadProducto", typeof(string));
    
            var capacidadTecnicaParameter = capacidadTecnica != null ?
                new ObjectParameter("CapacidadTecnica", capacidadTecnica) :
                new ObjectParameter("CapacidadTecnica", typeof(string));
    
            // Parameters are passed in the same order as the method's arguments. The affected-row
            // count comes from the non-generic ExecuteFunction, as in sp_ProvCotiz_Update.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ProvCotizDeta_Update", idProvCotizDetaParameter, idProvCotizParameter, codinvParameter, unidadesParameter, precUnitParameter, totalParameter, entregaTotalParameter, condicionesEntregaParameter, transporteParameter, seguroParameter, calidadProductoParameter, capacidadTecnicaParameter);
        }
    
        /// <summary>
        /// Adds a delivery commitment under a detail line, so it needs the IdProvCotizDeta of an
        /// existing detail row.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> sp_ProvCotizEntrega_Insert(Nullable<int> idProvCotizDeta, Nullable<System.DateTime> fechaCompromiso, Nullable<decimal> cantidadEntregar, string horaCompromiso, string comentario)
        {
            var idProvCotizDetaParameter = idProvCotizDeta.HasValue ?
                new ObjectParameter("IdProvCotizDeta", idProvCotizDeta) :
                new ObjectParameter("IdProvCotizDeta", typeof(int));
    
            // fechaCompromiso keeps its full DateTime, including any time part. The separate
            // horaCompromiso string is not merged into it here.
            var fechaCompromisoParameter = fechaCompromiso.HasValue ?
                new ObjectParameter("FechaCompromiso", fechaCompromiso) :
                new ObjectParameter("FechaCompromiso", typeof(System.DateTime));
    
            var cantidadEntregarParameter = cantidadEntregar.HasValue ?
                new ObjectParameter("CantidadEntregar", cantidadEntregar) :
                new ObjectParameter("CantidadEntregar", typeof(decimal));
    
            // horaCompromiso is free text. No time parsing or format check happens here, and the
            // string reaches the procedure as given.
            var horaCompromisoParameter = horaCompromiso != null ?
                new ObjectParameter("HoraCompromiso", horaCompromiso) :
                new ObjectParameter("HoraCompromiso", typeof(string));
    
            var comentarioParameter = comentario != null ?
                new ObjectParameter("Comentario", comentario) :
                new ObjectParameter("Comentario", typeof(string));
    
            // Like sp_ProvCotizDeta_Insert, this returns a sequence of nullable ints. An empty
            // sequence and a NULL element are separate cases for the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("sp_ProvCotizEntrega_Insert", idProvCotizDetaParameter, fechaCompromisoParameter, cantidadEntregarParameter, horaCompromisoParameter, comentarioParameter);
        }
    
        /// <summary>
        /// Takes the header id IdProvCotiz, not a detail id, even though the delivery insert and
        /// update are keyed by IdProvCotizDeta.
        /// </summary>
        public virtual ObjectResult<sp_ProvCotizEntrega_Select_Result> sp_ProvCotizEntrega_Select(Nullable<int> idProvCotiz)
        {
            var idProvCotizParameter = idProvCotiz.HasValue ?
                new ObjectParameter("IdProvCotiz", idProvCotiz) :
                new ObjectParameter("IdProvCotiz", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ProvCotizEntrega_Select_Result>("sp_ProvCotizEntrega_Select", idProvCotizParameter);
        }
    
        /// <summary>
        /// Needs both the delivery row's own id and its detail id. The other four fields follow the
        /// same order as sp_ProvCotizEntrega_Insert.
        /// </summary>
        public virtual int sp_ProvCotizEntrega_Update(Nullable<int> idProvCotizEntrega, Nullable<int> idProvCotizDeta, Nullable<System.DateTime> fechaCompromiso, Nullable<decimal> cantidadEntregar, string horaCompromiso, string comentario)
        {
            var idProvCotizEntregaParameter = idProvCotizEntrega.HasValue ?
                new ObjectParameter("IdProvCotizEntrega", idProvCotizEntrega) :
                new ObjectParameter("IdProvCotizEntrega", typeof(int));
    
            var idProvCotizDetaParameter = idProvCotizDeta.HasValue ?
                new ObjectParameter("IdProvCotizDeta", idProvCotizDeta) :
                new ObjectParameter("IdProvCotizDeta", typeof(int));
    
            var fechaCompromisoParameter = fechaCompromiso.HasValue ?
                new ObjectParameter("FechaCompromiso", fechaCompromiso) :
                new ObjectParameter("FechaCompromiso", typeof(System.DateTime));
    
            var cantidadEntregarParameter = cantidadEntregar.HasValue ?
                new ObjectParameter("CantidadEntregar", cantidadEntregar) :
                new ObjectParameter("CantidadEntregar", typeof(decimal));
    
            var horaCompromisoParameter = horaCompromiso != null ?
                new ObjectParameter("HoraCompromiso", horaCompromiso) :
                new ObjectParameter("HoraCompromiso", typeof(string));
    
            var comentarioParameter = comentario != null ?
                new ObjectParameter("Comentario", comentario) :
                new ObjectParameter("Comentario", typeof(string));
    
            // Returns the affected-row count in the same way as the other update methods.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ProvCotizEntrega_Update", idProvCotizEntregaParameter, idProvCotizDetaParameter, fechaCompromisoParameter, cantidadEntregarParameter, horaCompromisoParameter, comentarioParameter);
        }
    
        /// <summary>
        /// Creates a group record. This insert returns only the int from the non-generic
        /// ExecuteFunction, unlike the quotation child inserts, so the caller gets no generated id
        /// back from this method.
        /// </summary>
        public virtual int sp_Grupos_Insert(string descripcion, Nullable<int> eslubricante, Nullable<decimal> porcentajeIva, string imagen)
        {
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            // The parameter name is lower-case "eslubricante", unlike the PascalCase names beside
            // it. It must stay spelled exactly as the function import declares it, and
            // sp_Grupos_Update repeats the same spelling.
            var eslubricanteParameter = eslubricante.HasValue ?
                new ObjectParameter("eslubricante", eslubricante) :
                new ObjectParameter("eslubricante", typeof(int));
    
            // PorcentajeIva is forwarded as a decimal with no range check, so both 12 and 0.12
            // reach the procedure unchanged. How the value is read is the procedure's concern.
            var porcentajeIvaParameter = porcentajeIva.HasValue ?
                new ObjectParameter("PorcentajeIva", porcentajeIva) :
                new ObjectParameter("PorcentajeIva", typeof(decimal));
    
            var imagenParameter = imagen != null ?
                new ObjectParameter("Imagen", imagen) :
                new ObjectParameter("Imagen", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Grupos_Insert", descripcionParameter, eslubricanteParameter, porcentajeIvaParameter, imagenParameter);
        }
    
        /// <summary>
        /// Selects groups by id. A null id goes out as a typed NULL of int, and the procedure
        /// decides what that returns.
        /// </summary>
        public virtual ObjectResult<sp_Grupos_Select_Result> sp_Grupos_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            // As with every ObjectResult here, rows are read while the result is enumerated, and
            // it can be enumerated only once. The context must stay undisposed until enumeration
            // finishes; copy the rows to a list if they are needed twice.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Grupos_Select_Result>("sp_Grupos_Select", idParameter);
        }
    
        /// <summary>
        /// Takes the row id followed by the same four fields as sp_Grupos_Insert, in the same order
        /// and with the same parameter names.
        /// </summary>
        public virtual int sp_Grupos_Update(Nullable<int> id, string descripcion, Nullable<int> eslubricante, Nullable<decimal> porcentajeIva, string imagen)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(int));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var eslubricanteParameter = eslubricante.HasValue ?
                new ObjectParameter("eslubricante", eslubricante) :
                new ObjectParameter("eslubricante", typeof(int));
    
            var porcentajeIvaParameter = porcentajeIva.HasValue ?
                new ObjectParameter("PorcentajeIva", porcentajeIva) :
                new ObjectParameter("PorcentajeIva", typeof(decimal));
    
            var imagenParameter = imagen != null ?
                new ObjectParameter("Imagen", imagen) :
                new ObjectParameter("Imagen", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Grupos_Update", idParameter, descripcionParameter, eslubricanteParameter, porcentajeIvaParameter, imagenParameter);
        }
    
        /// <summary>
        /// Creates a subgroup under idlinea. Parameter names in this method are lower-case or
        /// snake_case to match its function import, and the five cta strings are forwarded without
        /// any validation.
        /// </summary>
        public virtual int sp_SubGrupos_Insert(Nullable<int> idlinea, string descripcion, string cta_venta, string cta_costo, string cta_inven, string ctavtaexe, string cta_vtaconsumidor)
        {
            // idlinea follows the usual int rule: a missing value becomes a typed NULL rather than
            // 0.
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
    
            // Returns the int from the non-generic ExecuteFunction. As with sp_Grupos_Insert, no
            // generated id is handed back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_SubGrupos_Insert", idlineaParameter, descripcionParameter, cta_ventaParameter, cta_costoParameter, cta_invenParameter, ctavtaexeParameter, cta_vtaconsumidorParameter);
        }
    
        /// <summary>
        /// Uses lower-case "id" where sp_Grupos_Select uses "Id". Each name must match its own
        /// function import's parameter.
        /// </summary>
        public virtual ObjectResult<sp_SubGrupos_Select_Result> sp_SubGrupos_Select(Nullable<int> id)
        {
            var idParameter = id.HasValue ?
                new ObjectParameter("id", id) :
                new ObjectParameter("id", typeof(int));
    
            // Rows are materialised as sp_SubGrupos_Select_Result, with columns mapped to
            // properties by name. The same single-enumeration rule applies.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_SubGrupos_Select_Result>("sp_SubGrupos_Select", idParameter);
        }
    }
}
