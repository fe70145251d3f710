/*
 * Exposes several database stored procedures as methods on the Entity Framework context
 * QuickFact_Entities. Each method turns its C# arguments into named ObjectParameter objects and
 * passes them to ObjectContext.ExecuteFunction, which it reaches by casting the context to
 * IObjectContextAdapter. The customer update and the two quotation deletes call the non-generic
 * overload and return an int. The report and lookup methods call the generic overload and return
 * rows typed by a _Result class. The methods share no state beyond the context and its connection,
 * and they need no particular call order, except for the two quotation deletes described on them.
 */
namespace QuickFactWeb.Models
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class QuickFact_Entities : DbContext
    {
        /// <summary>
        /// Callers pass every column by position, so two adjacent arguments of the same type can be
        /// swapped at a call site and still compile. For example, swapping nombre and nombre2, or
        /// telef1 and telef2, sends each value to the wrong column. Using named arguments at the
        /// call site avoids this. Nothing here reads the current row first, so a caller that wants
        /// to keep a stored value must pass it back. A null is sent as NULL, and whether that
        /// clears the column is up to the procedure.
        /// </summary>
        public virtual int sp_Cliente_Update(string codigo, Nullable<int> codempresa, string nombre, string nombre2, string contacto, string puesto, string telef1, string telef2, string eMAIL, string wEB, string direccion, Nullable<int> zONA, string nacionalidad, Nullable<int> dEPTO, Nullable<int> municip, Nullable<int> tIPO_CLI, Nullable<int> contrib, Nullable<int> eXENTO, Nullable<int> dECLAIVA, string nRC, string giro, string nIT, string clasifi, Nullable<int> lOC_EXT, Nullable<decimal> lIMCRED, Nullable<int> dIACOBRO, Nullable<int> dIAQUEDAN, Nullable<int> pLAZO, Nullable<int> tipopago, string cTAABO, string cTACAR, Nullable<int> uLTABO, string cUENTA, Nullable<decimal> vcomision, string dui, Nullable<int> classclie, string cod_anterior, string apellido, string ciudad, Nullable<System.DateTime> fecha_naci, string lugar_naci, Nullable<int> edad, Nullable<int> sexo, Nullable<int> id_estado_civil, Nullable<int> id_profesion, string movil1, string movil2, string email2, string ciudad_trabajo, string municipio_trab, string depto_trab, string telef3, string fax, string email3, string codasoc_respada, string codasoc_respada2, Nullable<int> cate_afiliacion, Nullable<System.DateTime> fecha_solic, Nullable<System.DateTime> fecha_aprob, string clase, string acta_numero, string afiliacion_numero, Nullable<int> foto_titular, Nullable<int> foto_pasaporte, Nullable<int> foto_acta, Nullable<int> conta_trab, Nullable<int> comple_solic, Nullable<int> es_indepen, Nullable<int> es_depen, string depende_de, string motivo, string aficiones, Nullable<int> es_hijo, string parentesco_depen, Nullable<int> vendedor, string codigocvc, string ctacvc, string codPag, Nullable<int> idpaises, string area)
        {
            // Every argument uses the same pattern. A non-null value is sent as is. A null is sent
            // as a typed parameter with no value, so the database receives NULL of the right type.
            // The type must be given explicitly because a null carries no type for the provider to
            // infer.
            var codigoParameter = codigo != null ?
                new ObjectParameter("Codigo", codigo) :
                new ObjectParameter("Codigo", typeof(string));
    
            // For value-type arguments HasValue decides the branch. Passing the Nullable itself
            // when it has a value gives the parameter the underlying int, not a boxed Nullable.
            var codempresaParameter = codempresa.HasValue ?
                new ObjectParameter("Codempresa", codempresa) :
                new ObjectParameter("Codempresa", typeof(int));
    
            // The test is on the reference only, so an empty string takes the first branch. nombre
            // = "" sends an empty value, while nombre = null sends a typed NULL, and the procedure
            // receives these as different inputs.
            var nombreParameter = nombre != null ?
                new ObjectParameter("nombre", nombre) :
                new ObjectParameter("nombre", typeof(string));
    
            // Nothing is trimmed or length-checked before sending. Surrounding spaces are kept,
            // and a value longer than the procedure's parameter reaches the provider as is, so any
            // truncation or error comes from the provider or the database.
            var nombre2Parameter = nombre2 != null ?
                new ObjectParameter("nombre2", nombre2) :
                new ObjectParameter("nombre2", typeof(string));
    
            var contactoParameter = contacto != null ?
                new ObjectParameter("contacto", contacto) :
                new ObjectParameter("contacto", typeof(string));
    
            var puestoParameter = puesto != null ?
                new ObjectParameter("puesto", puesto) :
                new ObjectParameter("puesto", typeof(string));
    
            // Phone numbers travel as strings with no format check, so separators, spaces and
            // leading zeros reach the procedure exactly as the caller supplied them.
            var telef1Parameter = telef1 != null ?
                new ObjectParameter("telef1", telef1) :
                new ObjectParameter("telef1", typeof(string));
    
            var telef2Parameter = telef2 != null ?
                new ObjectParameter("telef2", telef2) :
                new ObjectParameter("telef2", typeof(string));
    
            // The database name is spelled EMAIL in capitals, while the C# argument is eMAIL. Only
            // the string decides the match, so the argument can be renamed freely but the string
            // cannot.
            var eMAILParameter = eMAIL != null ?
                new ObjectParameter("EMAIL", eMAIL) :
                new ObjectParameter("EMAIL", typeof(string));
    
            var wEBParameter = wEB != null ?
                new ObjectParameter("WEB", wEB) :
                new ObjectParameter("WEB", typeof(string));
    
            var direccionParameter = direccion != null ?
                new ObjectParameter("direccion", direccion) :
                new ObjectParameter("direccion", typeof(string));
    
            // HasValue is true for zero, so zONA = 0 sends the integer 0. Only a null zONA sends
            // NULL, which means a caller cannot get NULL into the procedure by passing 0.
            var zONAParameter = zONA.HasValue ?
                new ObjectParameter("ZONA", zONA) :
                new ObjectParameter("ZONA", typeof(int));
    
            // nacionalidad is a string, while Idpaises near the end is an int id. Both are sent
            // side by side, and nothing here keeps them consistent with each other.
            var nacionalidadParameter = nacionalidad != null ?
                new ObjectParameter("nacionalidad", nacionalidad) :
                new ObjectParameter("nacionalidad", typeof(string));
    
            // DEPTO and municip are sent independently. Nothing here checks that the municip value
            // belongs to the DEPTO value, so any pairing reaches the procedure.
            var dEPTOParameter = dEPTO.HasValue ?
                new ObjectParameter("DEPTO", dEPTO) :
                new ObjectParameter("DEPTO", typeof(int));
    
            var municipParameter = municip.HasValue ?
                new ObjectParameter("municip", municip) :
                new ObjectParameter("municip", typeof(int));
    
            var tIPO_CLIParameter = tIPO_CLI.HasValue ?
                new ObjectParameter("TIPO_CLI", tIPO_CLI) :
                new ObjectParameter("TIPO_CLI", typeof(int));
    
            // contrib, EXENTO and DECLAIVA are plain ints, not bools, so any value passes through,
            // including negatives or numbers above 1. Which values are meaningful is decided
            // outside this method.
            var contribParameter = contrib.HasValue ?
                new ObjectParameter("contrib", contrib) :
                new ObjectParameter("contrib", typeof(int));
    
            var eXENTOParameter = eXENTO.HasValue ?
                new ObjectParameter("EXENTO", eXENTO) :
                new ObjectParameter("EXENTO", typeof(int));
    
            var dECLAIVAParameter = dECLAIVA.HasValue ?
                new ObjectParameter("DECLAIVA", dECLAIVA) :
                new ObjectParameter("DECLAIVA", typeof(int));
    
            // NRC is a string, so leading zeros survive. "007" arrives as "007", where an int
            // argument would have become 7.
            var nRCParameter = nRC != null ?
                new ObjectParameter("NRC", nRC) :
                new ObjectParameter("NRC", typeof(string));
    
            var giroParameter = giro != null ?
                new ObjectParameter("giro", giro) :
                new ObjectParameter("giro", typeof(string));
    
            // NIT is likewise a string. It is not checked against any format or uniqueness rule
            // before the call.
            var nITParameter = nIT != null ?
                new ObjectParameter("NIT", nIT) :
                new ObjectParameter("NIT", typeof(string));
    
            var clasifiParameter = clasifi != null ?
                new ObjectParameter("clasifi", clasifi) :
                new ObjectParameter("clasifi", typeof(string));
    
            var lOC_EXTParameter = lOC_EXT.HasValue ?
                new ObjectParameter("LOC_EXT", lOC_EXT) :
                new ObjectParameter("LOC_EXT", typeof(int));
    
            // Credit limit travels as decimal, not double, so amounts keep exact base-10
            // precision. Precision and scale are applied by the database column, which may round
            // extra digits.
            var lIMCREDParameter = lIMCRED.HasValue ?
                new ObjectParameter("LIMCRED", lIMCRED) :
                new ObjectParameter("LIMCRED", typeof(decimal));
    
            // DIACOBRO, DIAQUEDAN and PLAZO are sent with no range check, so zero or a negative
            // number passes through as given.
            var dIACOBROParameter = dIACOBRO.HasValue ?
                new ObjectParameter("DIACOBRO", dIACOBRO) :
                new ObjectParameter("DIACOBRO", typeof(int));
    
            var dIAQUEDANParameter = dIAQUEDAN.HasValue ?
                new ObjectParameter("DIAQUEDAN", dIAQUEDAN) :
                new ObjectParameter("DIAQUEDAN", typeof(int));
    
            var pLAZOParameter = pLAZO.HasValue ?
                new ObjectParameter("PLAZO", pLAZO) :
                new ObjectParameter("PLAZO", typeof(int));
    
            // tipopago is an int code whose accepted values are not defined in this method. An
            // unknown code is not rejected here.
            var tipopagoParameter = tipopago.HasValue ?
                new ObjectParameter("tipopago", tipopago) :
                new ObjectParameter("tipopago", typeof(int));
    
            // CTAABO and CTACAR are strings, while ULTABO below is an int. A caller filling them
            // from one source has to do the type conversion itself.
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
    
            // Like LIMCRED, a null commission is sent as a typed decimal NULL, not as zero, so the
            // procedure can tell "not given" apart from a commission of 0.
            var vcomisionParameter = vcomision.HasValue ?
                new ObjectParameter("Vcomision", vcomision) :
                new ObjectParameter("Vcomision", typeof(decimal));
    
            var duiParameter = dui != null ?
                new ObjectParameter("dui", dui) :
                new ObjectParameter("dui", typeof(string));
    
            // Keep the capital C in the string Classclie exactly as written. The C# argument name
            // classclie can differ freely.
            var classclieParameter = classclie.HasValue ?
                new ObjectParameter("Classclie", classclie) :
                new ObjectParameter("Classclie", typeof(int));
    
            // cod_anterior is a separate argument from Codigo. This method sends both and never
            // copies or compares one against the other.
            var cod_anteriorParameter = cod_anterior != null ?
                new ObjectParameter("cod_anterior", cod_anterior) :
                new ObjectParameter("cod_anterior", typeof(string));
    
            // The surname is sent apart from nombre and nombre2. No full name is built or split
            // here.
            var apellidoParameter = apellido != null ?
                new ObjectParameter("apellido", apellido) :
                new ObjectParameter("apellido", typeof(string));
    
            var ciudadParameter = ciudad != null ?
                new ObjectParameter("ciudad", ciudad) :
                new ObjectParameter("ciudad", typeof(string));
    
            // Dates are sent as DateTime. The procedure receives no time-zone information, so the
            // caller must supply values already in the zone the database expects.
            var fecha_naciParameter = fecha_naci.HasValue ?
                new ObjectParameter("fecha_naci", fecha_naci) :
                new ObjectParameter("fecha_naci", typeof(System.DateTime));
    
            var lugar_naciParameter = lugar_naci != null ?
                new ObjectParameter("lugar_naci", lugar_naci) :
                new ObjectParameter("lugar_naci", typeof(string));
    
            // Age is passed separately from fecha_naci, and nothing here derives one from the
            // other. A caller that changes only one of them can store values that disagree.
            var edadParameter = edad.HasValue ?
                new ObjectParameter("edad", edad) :
                new ObjectParameter("edad", typeof(int));
    
            // sexo is an int code, not an enum, so the compiler cannot catch an out-of-range
            // value. An unknown code reaches the procedure unchanged.
            var sexoParameter = sexo.HasValue ?
                new ObjectParameter("sexo", sexo) :
                new ObjectParameter("sexo", typeof(int));
    
            var id_estado_civilParameter = id_estado_civil.HasValue ?
                new ObjectParameter("id_estado_civil", id_estado_civil) :
                new ObjectParameter("id_estado_civil", typeof(int));
    
            // id_profesion, like id_estado_civil, is sent as a bare id with no lookup first. A
            // missing reference can only surface as an error thrown from ExecuteFunction, if the
            // database raises one.
            var id_profesionParameter = id_profesion.HasValue ?
                new ObjectParameter("id_profesion", id_profesion) :
                new ObjectParameter("id_profesion", typeof(int));
    
            var movil1Parameter = movil1 != null ?
                new ObjectParameter("movil1", movil1) :
                new ObjectParameter("movil1", typeof(string));
    
            var movil2Parameter = movil2 != null ?
                new ObjectParameter("movil2", movil2) :
                new ObjectParameter("movil2", typeof(string));
    
            var email2Parameter = email2 != null ?
                new ObjectParameter("email2", email2) :
                new ObjectParameter("email2", typeof(string));
    
            // The work location uses three strings, while the home location uses the int DEPTO and
            // municip codes above. Copying one address into the other therefore needs a
            // conversion.
            var ciudad_trabajoParameter = ciudad_trabajo != null ?
                new ObjectParameter("ciudad_trabajo", ciudad_trabajo) :
                new ObjectParameter("ciudad_trabajo", typeof(string));
    
            var municipio_trabParameter = municipio_trab != null ?
                new ObjectParameter("municipio_trab", municipio_trab) :
                new ObjectParameter("municipio_trab", typeof(string));
    
            var depto_trabParameter = depto_trab != null ?
                new ObjectParameter("depto_trab", depto_trab) :
                new ObjectParameter("depto_trab", typeof(string));
    
            var telef3Parameter = telef3 != null ?
                new ObjectParameter("telef3", telef3) :
                new ObjectParameter("telef3", typeof(string));
    
            var faxParameter = fax != null ?
                new ObjectParameter("fax", fax) :
                new ObjectParameter("fax", typeof(string));
    
            var email3Parameter = email3 != null ?
                new ObjectParameter("email3", email3) :
                new ObjectParameter("email3", typeof(string));
    
            // The two codasoc_respada codes are sent as given. Nothing here stops them from being
            // equal, or the second from being set while the first is null.
            var codasoc_respadaParameter = codasoc_respada != null ?
                new ObjectParameter("codasoc_respada", codasoc_respada) :
                new ObjectParameter("codasoc_respada", typeof(string));
    
            var codasoc_respada2Parameter = codasoc_respada2 != null ?
                new ObjectParameter("codasoc_respada2", codasoc_respada2) :
                new ObjectParameter("codasoc_respada2", typeof(string));
    
            var cate_afiliacionParameter = cate_afiliacion.HasValue ?
                new ObjectParameter("cate_afiliacion", cate_afiliacion) :
                new ObjectParameter("cate_afiliacion", typeof(int));
    
            // fecha_solic and fecha_aprob are independent. There is no check that approval is on
            // or after the request date, so any pair is passed on, including approval before
            // request.
            var fecha_solicParameter = fecha_solic.HasValue ?
                new ObjectParameter("fecha_solic", fecha_solic) :
                new ObjectParameter("fecha_solic", typeof(System.DateTime));
    
            var fecha_aprobParameter = fecha_aprob.HasValue ?
                new ObjectParameter("fecha_aprob", fecha_aprob) :
                new ObjectParameter("fecha_aprob", typeof(System.DateTime));
    
            // clase is a string, separate from the int Classclie sent earlier. The method sends
            // both and relates neither to the other.
            var claseParameter = clase != null ?
                new ObjectParameter("clase", clase) :
                new ObjectParameter("clase", typeof(string));
    
            // acta_numero and afiliacion_numero are strings, so leading zeros and letters are kept
            // exactly as the caller supplied them.
            var acta_numeroParameter = acta_numero != null ?
                new ObjectParameter("acta_numero", acta_numero) :
                new ObjectParameter("acta_numero", typeof(string));
    
            var afiliacion_numeroParameter = afiliacion_numero != null ?
                new ObjectParameter("afiliacion_numero", afiliacion_numero) :
                new ObjectParameter("afiliacion_numero", typeof(string));
    
            // These image-related arguments are ints, not image data. Only a number or NULL
            // reaches the procedure.
            var foto_titularParameter = foto_titular.HasValue ?
                new ObjectParameter("foto_titular", foto_titular) :
                new ObjectParameter("foto_titular", typeof(int));
    
            var foto_pasaporteParameter = foto_pasaporte.HasValue ?
                new ObjectParameter("foto_pasaporte", foto_pasaporte) :
                new ObjectParameter("foto_pasaporte", typeof(int));
    
            var foto_actaParameter = foto_acta.HasValue ?
                new ObjectParameter("foto_acta", foto_acta) :
                new ObjectParameter("foto_acta", typeof(int));
    
            var conta_trabParameter = conta_trab.HasValue ?
                new ObjectParameter("conta_trab", conta_trab) :
                new ObjectParameter("conta_trab", typeof(int));
    
            var comple_solicParameter = comple_solic.HasValue ?
                new ObjectParameter("comple_solic", comple_solic) :
                new ObjectParameter("comple_solic", typeof(int));
    
            // es_indepen and es_depen are sent independently, so a caller can pass 1 for both or
            // null for both. Resolving that combination is left to the procedure.
            var es_indepenParameter = es_indepen.HasValue ?
                new ObjectParameter("es_indepen", es_indepen) :
                new ObjectParameter("es_indepen", typeof(int));
    
            var es_depenParameter = es_depen.HasValue ?
                new ObjectParameter("es_depen", es_depen) :
                new ObjectParameter("es_depen", typeof(int));
    
            // depende_de and parentesco_depen are sent whatever es_depen holds. The method does
            // not clear them when a caller marks someone as not dependent.
            var depende_deParameter = depende_de != null ?
                new ObjectParameter("depende_de", depende_de) :
                new ObjectParameter("depende_de", typeof(string));
    
            // motivo and aficiones are free text with no length check on this side.
            var motivoParameter = motivo != null ?
                new ObjectParameter("motivo", motivo) :
                new ObjectParameter("motivo", typeof(string));
    
            var aficionesParameter = aficiones != null ?
                new ObjectParameter("aficiones", aficiones) :
                new ObjectParameter("aficiones", typeof(string));
    
            var es_hijoParameter = es_hijo.HasValue ?
                new ObjectParameter("es_hijo", es_hijo) :
                new ObjectParameter("es_hijo", typeof(int));
    
            var parentesco_depenParameter = parentesco_depen != null ?
                new ObjectParameter("parentesco_depen", parentesco_depen) :
                new ObjectParameter("parentesco_depen", typeof(string));
    
            // vendedor is an int id, while codigocvc and ctacvc below are strings. All three pass
            // through unchecked.
            var vendedorParameter = vendedor.HasValue ?
                new ObjectParameter("vendedor", vendedor) :
                new ObjectParameter("vendedor", typeof(int));
    
            var codigocvcParameter = codigocvc != null ?
                new ObjectParameter("codigocvc", codigocvc) :
                new ObjectParameter("codigocvc", typeof(string));
    
            var ctacvcParameter = ctacvc != null ?
                new ObjectParameter("ctacvc", ctacvc) :
                new ObjectParameter("ctacvc", typeof(string));
    
            // The C# argument codPag differs from the database name CodPag only in the case of its
            // first letter. The string is the one that must match.
            var codPagParameter = codPag != null ?
                new ObjectParameter("CodPag", codPag) :
                new ObjectParameter("CodPag", typeof(string));
    
            var idpaisesParameter = idpaises.HasValue ?
                new ObjectParameter("Idpaises", idpaises) :
                new ObjectParameter("Idpaises", typeof(int));
    
            // Area is the last parameter built. The ExecuteFunction call below must list every
            // parameter variable, because one built here but left out of that list would never be
            // sent.
            var areaParameter = area != null ?
                new ObjectParameter("Area", area) :
                new ObjectParameter("Area", typeof(string));
    
            // Parameters are matched to the stored procedure by name, not by position, so each
            // ObjectParameter name must equal the function import's parameter name exactly.
            // Renaming a C# argument is harmless, but changing a string such as "Codigo" or
            // "Idpaises" breaks the call at run time, not at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Cliente_Update", codigoParameter, codempresaParameter, nombreParameter, nombre2Parameter, contactoParameter, puestoParameter, telef1Parameter, telef2Parameter, eMAILParameter, wEBParameter, direccionParameter, zONAParameter, nacionalidadParameter, dEPTOParameter, municipParameter, tIPO_CLIParameter, contribParameter, eXENTOParameter, dECLAIVAParameter, nRCParameter, giroParameter, nITParameter, clasifiParameter, lOC_EXTParameter, lIMCREDParameter, dIACOBROParameter, dIAQUEDANParameter, pLAZOParameter, tipopagoParameter, cTAABOParameter, cTACARParameter, uLTABOParameter, cUENTAParameter, vcomisionParameter, duiParameter, classclieParameter, cod_anteriorParameter, apellidoParameter, ciudadParameter, fecha_naciParameter, lugar_naciParameter, edadParameter, sexoParameter, id_estado_civilParameter, id_profesionParameter, movil1Parameter, movil2Parameter, email2Parameter, ciudad_trabajoParameter, municipio_trabParameter, depto_trabParameter, telef3Parameter, faxParameter, email3Parameter, codasoc_respadaParameter, codasoc_respada2Parameter, cate_afiliacionParameter, fecha_solicParameter, fecha_aprobParameter, claseParameter, acta_numeroParameter, afiliacion_numeroParameter, foto_titularParameter, foto_pasaporteParameter, foto_actaParameter, conta_trabParameter, comple_solicParameter, es_indepenParameter, es_depenParameter, depende_deParameter, motivoParameter, aficionesParameter, es_hijoParameter, parentesco_depenParameter, vendedorParameter, codigocvcParameter, ctacvcParameter, codPagParameter, idpaisesParameter, areaParameter);
        }
    
        /// <summary>
        /// Returns a lazily read, forward-only result. It can be enumerated only once, and it must
        /// be read before this context is disposed. Call ToList to keep the rows.
        /// </summary>
        public virtual ObjectResult<sp_ProvCotiz_Reporte_Result> sp_ProvCotiz_Reporte(Nullable<System.DateTime> pFechaDesde, Nullable<System.DateTime> pFechaHasta, string pProveedor, string pProducto, string pUsuario)
        {
            // The date range bounds are passed through unchanged. No check here that pFechaDesde
            // is not after pFechaHasta, so an inverted range reaches the procedure as given.
            var pFechaDesdeParameter = pFechaDesde.HasValue ?
                new ObjectParameter("pFechaDesde", pFechaDesde) :
                new ObjectParameter("pFechaDesde", typeof(System.DateTime));
    
            // Both bounds are DateTime values and carry a time part. A pFechaHasta at midnight may
            // leave out rows later on that day, depending on how the procedure compares dates.
            var pFechaHastaParameter = pFechaHasta.HasValue ?
                new ObjectParameter("pFechaHasta", pFechaHasta) :
                new ObjectParameter("pFechaHasta", typeof(System.DateTime));
    
            // Null filters become SQL NULL. How a NULL or empty supplier, product or user filter
            // is treated, for example as "all", is up to the procedure.
            var pProveedorParameter = pProveedor != null ?
                new ObjectParameter("pProveedor", pProveedor) :
                new ObjectParameter("pProveedor", typeof(string));
    
            // pProducto and pProveedor are passed as given, with no wildcard added. Any
            // partial-match behaviour depends on how the procedure uses them.
            var pProductoParameter = pProducto != null ?
                new ObjectParameter("pProducto", pProducto) :
                new ObjectParameter("pProducto", typeof(string));
    
            // pUsuario is an ordinary filter string. This method does not take the current user
            // from anywhere, so the caller decides whose rows are requested.
            var pUsuarioParameter = pUsuario != null ?
                new ObjectParameter("pUsuario", pUsuario) :
                new ObjectParameter("pUsuario", typeof(string));
    
            // The generic overload fills sp_ProvCotiz_Reporte_Result from the function import
            // mapping in the model. A column renamed in the procedure without updating that
            // mapping fails when rows are read, not when this line runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ProvCotiz_Reporte_Result>("sp_ProvCotiz_Reporte", pFechaDesdeParameter, pFechaHastaParameter, pProveedorParameter, pProductoParameter, pUsuarioParameter);
        }
    
        /// <summary>
        /// Both lookups go in one call. The procedure decides how code and name combine when both
        /// or neither are given. The result is single-use, like the other ObjectResult methods.
        /// </summary>
        public virtual ObjectResult<sp_Maeinv_Select_Result> sp_Maeiv_Select(string pCodigoProducto, string pNombreProducto)
        {
            // Both filters are plain strings, so an empty string and a null are still sent
            // differently, as with the other string arguments.
            var pCodigoProductoParameter = pCodigoProducto != null ?
                new ObjectParameter("pCodigoProducto", pCodigoProducto) :
                new ObjectParameter("pCodigoProducto", typeof(string));
    
            var pNombreProductoParameter = pNombreProducto != null ?
                new ObjectParameter("pNombreProducto", pNombreProducto) :
                new ObjectParameter("pNombreProducto", typeof(string));
    
            // The function name string is sp_Maeiv_Select, while the result type is
            // sp_Maeinv_Select_Result. Each must match its own entry in the model, so changing
            // either spelling needs the model changed with it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Maeinv_Select_Result>("sp_Maeiv_Select", pCodigoProductoParameter, pNombreProductoParameter);
        }
    
        /// <summary>
        /// Deletes by quotation id. When pIdProvCotiz is null, the procedure still runs with a NULL
        /// id rather than being skipped.
        /// </summary>
        public virtual int sp_ProvCotiz_Eliminar(Nullable<int> pIdProvCotiz)
        {
            // A null id still builds a typed NULL parameter, so the call goes to the database. A
            // caller that wants to skip a missing id must check before calling.
            var pIdProvCotizParameter = pIdProvCotiz.HasValue ?
                new ObjectParameter("pIdProvCotiz", pIdProvCotiz) :
                new ObjectParameter("pIdProvCotiz", typeof(int));
    
            // The int comes from the non-generic ExecuteFunction as the rows-affected count
            // reported by the provider. It is not a value returned by the procedure's RETURN
            // statement.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ProvCotiz_Eliminar", pIdProvCotizParameter);
        }
    
        /// <summary>
        /// Kept as a separate call from sp_ProvCotiz_Eliminar, so callers choose the order. If
        /// header rows are referenced by detail rows, the detail delete has to run first or the
        /// header delete can fail.
        /// </summary>
        public virtual int sp_ProvCotiz_EliminarDetalle(Nullable<int> pIdProvCotiz)
        {
            var pIdProvCotizParameter = pIdProvCotiz.HasValue ?
                new ObjectParameter("pIdProvCotiz", pIdProvCotiz) :
                new ObjectParameter("pIdProvCotiz", typeof(int));
    
            // Each delete runs as its own command. Nothing here joins the detail and header
            // deletes into one transaction, so a caller that needs both to succeed or neither must
            // wrap the two calls in one.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ProvCotiz_EliminarDetalle", pIdProvCotizParameter);
        }
    
        /// <summary>
        /// pTipoFecha is an int code that the procedure uses to choose which date the range applies
        /// to. Its accepted values are defined there, not here.
        /// </summary>
        public virtual ObjectResult<sp_ClienteCotiz_Deta_Entrega_PorPeriodo_Result> sp_ClienteCotiz_Deta_Entrega_PorPeriodo(Nullable<int> pTipoFecha, Nullable<System.DateTime> fechaDesde, Nullable<System.DateTime> fechaHasta)
        {
            // A null pTipoFecha is still sent, as NULL, so a missing date-type code has to be
            // handled by the procedure.
            var pTipoFechaParameter = pTipoFecha.HasValue ?
                new ObjectParameter("pTipoFecha", pTipoFecha) :
                new ObjectParameter("pTipoFecha", typeof(int));
    
            // The parameter name here is "FechaDesde", without the "p" prefix used by pTipoFecha.
            // It must stay exactly as written to match the function import.
            var fechaDesdeParameter = fechaDesde.HasValue ?
                new ObjectParameter("FechaDesde", fechaDesde) :
                new ObjectParameter("FechaDesde", typeof(System.DateTime));
    
            // FechaHasta, like FechaDesde, is passed without checking that it does not come before
            // the start bound.
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("FechaHasta", fechaHasta) :
                new ObjectParameter("FechaHasta", typeof(System.DateTime));
    
            // pTipoFecha chooses at run time which date the range filters on, so the same two
            // bounds can return different rows for different codes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_ClienteCotiz_Deta_Entrega_PorPeriodo_Result>("sp_ClienteCotiz_Deta_Entrega_PorPeriodo", pTipoFechaParameter, fechaDesdeParameter, fechaHastaParameter);
        }
    }
}
