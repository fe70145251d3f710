/*
 * Wraps two database stored procedures as methods on the entity context: one adds a client record
 * from a long list of field values, and one reads client rows back by search criteria. Each method
 * turns every argument into a named ObjectParameter and passes the set to the underlying
 * ObjectContext's ExecuteFunction, which runs the procedure mapped to that function import name. A
 * null argument still produces a parameter, typed but with no value, so the procedure always gets
 * a full parameter set and sees NULL for omitted fields. The two methods share no state beyond the
 * context and its connection, and they can be called in any order. The class is partial, so these
 * members join the rest of the context's declaration.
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
        /// Runs the insert procedure and returns the integer that ExecuteFunction reports, which is
        /// the affected row count from the database command (or -1 when the procedure suppresses
        /// row counts), not a generated key. All parameters are optional at the C# level: strings
        /// may be null and value types are Nullable, and each null becomes a database NULL instead
        /// of being rejected here. Being virtual, the method can be overridden by a derived
        /// context, for example to substitute a stub that never reaches the database.
        /// </summary>
        public virtual int sp_Cliente_Insert(string codigo, Nullable<int> codempresa, string nombre, string nombre2, string contacto, string puesto, string telef1, string telef2, string eMAIL, string wEB, string direccion, Nullable<int> zONA, string nacionalidad, Nullable<int> dEPTO, Nullable<int> municip, Nullable<int> tIPO_CLI, Nullable<int> contrib, Nullable<int> eXENTO, Nullable<int> dECLAIVA, string nRC, string giro, string nIT, string clasifi, Nullable<int> lOC_EXT, Nullable<decimal> lIMCRED, Nullable<int> dIACOBRO, Nullable<int> dIAQUEDAN, Nullable<int> pLAZO, Nullable<int> tipopago, string cTAABO, string cTACAR, Nullable<int> uLTABO, string cUENTA, Nullable<decimal> vcomision, string dui, Nullable<int> classclie, string cod_anterior, string apellido, string ciudad, Nullable<System.DateTime> fecha_naci, string lugar_naci, Nullable<int> edad, Nullable<int> sexo, Nullable<int> id_estado_civil, Nullable<int> id_profesion, string movil1, string movil2, string email2, string ciudad_trabajo, string municipio_trab, string depto_trab, string telef3, string fax, string email3, string codasoc_respada, string codasoc_respada2, Nullable<int> cate_afiliacion, Nullable<System.DateTime> fecha_solic, Nullable<System.DateTime> fecha_aprob, string clase, string acta_numero, string afiliacion_numero, Nullable<int> foto_titular, Nullable<int> foto_pasaporte, Nullable<int> foto_acta, Nullable<int> conta_trab, Nullable<int> comple_solic, Nullable<int> es_indepen, Nullable<int> es_depen, string depende_de, string motivo, string aficiones, Nullable<int> es_hijo, string parentesco_depen, Nullable<int> vendedor, string codigocvc, string ctacvc, string codPag, Nullable<int> pIdPaises, string pArea)
        {
            // Every parameter in this method follows this pattern: with a value, the
            // ObjectParameter takes the value and infers its type from it; with null, the
            // two-argument form taking a Type declares the parameter's type but leaves its value
            // unset, which is sent as NULL. Without the typed fallback, a null value would give
            // the parameter no type.
            var codigoParameter = codigo != null ?
                new ObjectParameter("Codigo", codigo) :
                new ObjectParameter("Codigo", typeof(string));
    
            // For Nullable value types the test is HasValue, not a null check, but the effect is
            // the same: codempresa = 5 sends 5, while codempresa = null sends a NULL typed as int.
            var codempresaParameter = codempresa.HasValue ?
                new ObjectParameter("Codempresa", codempresa) :
                new ObjectParameter("Codempresa", typeof(int));
    
            // The quoted name, not the C# argument name, is what binds to the stored procedure's
            // parameter, so renaming the method argument is harmless but changing this string
            // breaks the binding.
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
    
            // The quoted name is "EMAIL" while the argument is eMAIL; the upper-case spelling is
            // the one that must match the database function's parameter, and the same holds for
            // WEB, ZONA, DEPTO and the other upper-case names below.
            var eMAILParameter = eMAIL != null ?
                new ObjectParameter("EMAIL", eMAIL) :
                new ObjectParameter("EMAIL", typeof(string));
    
            var wEBParameter = wEB != null ?
                new ObjectParameter("WEB", wEB) :
                new ObjectParameter("WEB", typeof(string));
    
            var direccionParameter = direccion != null ?
                new ObjectParameter("direccion", direccion) :
                new ObjectParameter("direccion", typeof(string));
    
            // ZONA, DEPTO and municip are sent as integers, unlike the work-location fields
            // further down, which are passed as strings.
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
    
            // A credit limit given as a decimal keeps its full precision here; when null, the
            // typed fallback uses decimal so the NULL matches the numeric column rather than an
            // int.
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
    
            // The integer fields such as tipopago, contrib and EXENTO pass through unchanged; no
            // range or allowed-value check happens here, so any validation of these codes must
            // happen before the call or in the procedure.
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
    
            // The quoted name capitalises the first letter ("Vcomision") even though the argument
            // is lower case; the same difference appears for Codigo, Codempresa, Classclie and
            // CodPag.
            var vcomisionParameter = vcomision.HasValue ?
                new ObjectParameter("Vcomision", vcomision) :
                new ObjectParameter("Vcomision", typeof(decimal));
    
            var duiParameter = dui != null ?
                new ObjectParameter("dui", dui) :
                new ObjectParameter("dui", typeof(string));
    
            var classclieParameter = classclie.HasValue ?
                new ObjectParameter("Classclie", classclie) :
                new ObjectParameter("Classclie", typeof(int));
    
            var cod_anteriorParameter = cod_anterior != null ?
                new ObjectParameter("cod_anterior", cod_anterior) :
                new ObjectParameter("cod_anterior", typeof(string));
    
            var apellidoParameter = apellido != null ?
                new ObjectParameter("apellido", apellido) :
                new ObjectParameter("apellido", typeof(string));
    
            var ciudadParameter = ciudad != null ?
                new ObjectParameter("ciudad", ciudad) :
                new ObjectParameter("ciudad", typeof(string));
    
            // Dates pass as System.DateTime with their full time part; when fecha_naci is null the
            // fallback is typed as DateTime so the procedure receives a date-typed NULL.
            var fecha_naciParameter = fecha_naci.HasValue ?
                new ObjectParameter("fecha_naci", fecha_naci) :
                new ObjectParameter("fecha_naci", typeof(System.DateTime));
    
            var lugar_naciParameter = lugar_naci != null ?
                new ObjectParameter("lugar_naci", lugar_naci) :
                new ObjectParameter("lugar_naci", typeof(string));
    
            // edad travels as its own value alongside fecha_naci; nothing here derives one from
            // the other, so a caller can send values that disagree.
            var edadParameter = edad.HasValue ?
                new ObjectParameter("edad", edad) :
                new ObjectParameter("edad", typeof(int));
    
            var sexoParameter = sexo.HasValue ?
                new ObjectParameter("sexo", sexo) :
                new ObjectParameter("sexo", typeof(int));
    
            var id_estado_civilParameter = id_estado_civil.HasValue ?
                new ObjectParameter("id_estado_civil", id_estado_civil) :
                new ObjectParameter("id_estado_civil", typeof(int));
    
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
    
            var codasoc_respadaParameter = codasoc_respada != null ?
                new ObjectParameter("codasoc_respada", codasoc_respada) :
                new ObjectParameter("codasoc_respada", typeof(string));
    
            var codasoc_respada2Parameter = codasoc_respada2 != null ?
                new ObjectParameter("codasoc_respada2", codasoc_respada2) :
                new ObjectParameter("codasoc_respada2", typeof(string));
    
            var cate_afiliacionParameter = cate_afiliacion.HasValue ?
                new ObjectParameter("cate_afiliacion", cate_afiliacion) :
                new ObjectParameter("cate_afiliacion", typeof(int));
    
            var fecha_solicParameter = fecha_solic.HasValue ?
                new ObjectParameter("fecha_solic", fecha_solic) :
                new ObjectParameter("fecha_solic", typeof(System.DateTime));
    
            var fecha_aprobParameter = fecha_aprob.HasValue ?
                new ObjectParameter("fecha_aprob", fecha_aprob) :
                new ObjectParameter("fecha_aprob", typeof(System.DateTime));
    
            var claseParameter = clase != null ?
                new ObjectParameter("clase", clase) :
                new ObjectParameter("clase", typeof(string));
    
            var acta_numeroParameter = acta_numero != null ?
                new ObjectParameter("acta_numero", acta_numero) :
                new ObjectParameter("acta_numero", typeof(string));
    
            var afiliacion_numeroParameter = afiliacion_numero != null ?
                new ObjectParameter("afiliacion_numero", afiliacion_numero) :
                new ObjectParameter("afiliacion_numero", typeof(string));
    
            // The foto_ and conta_trab and comple_solic values are plain nullable integers here;
            // this method attaches no meaning to them and sends whatever number the caller gives.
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
    
            var es_indepenParameter = es_indepen.HasValue ?
                new ObjectParameter("es_indepen", es_indepen) :
                new ObjectParameter("es_indepen", typeof(int));
    
            var es_depenParameter = es_depen.HasValue ?
                new ObjectParameter("es_depen", es_depen) :
                new ObjectParameter("es_depen", typeof(int));
    
            var depende_deParameter = depende_de != null ?
                new ObjectParameter("depende_de", depende_de) :
                new ObjectParameter("depende_de", typeof(string));
    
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
    
            // vendedor is passed as an integer while codigocvc and ctacvc just below are strings;
            // swapping the fallback types would make a NULL mismatch the procedure's declared
            // parameter type.
            var vendedorParameter = vendedor.HasValue ?
                new ObjectParameter("vendedor", vendedor) :
                new ObjectParameter("vendedor", typeof(int));
    
            var codigocvcParameter = codigocvc != null ?
                new ObjectParameter("codigocvc", codigocvc) :
                new ObjectParameter("codigocvc", typeof(string));
    
            var ctacvcParameter = ctacvc != null ?
                new ObjectParameter("ctacvc", ctacvc) :
                new ObjectParameter("ctacvc", typeof(string));
    
            // The argument is codPag but the bound name is "CodPag"; keep the quoted spelling if
            // the argument is renamed.
            var codPagParameter = codPag != null ?
                new ObjectParameter("CodPag", codPag) :
                new ObjectParameter("CodPag", typeof(string));
    
            var pIdPaisesParameter = pIdPaises.HasValue ?
                new ObjectParameter("pIdPaises", pIdPaises) :
                new ObjectParameter("pIdPaises", typeof(int));
    
            // pArea is the last value built before the call; a new procedure parameter needs both
            // a new block like this one and an entry in the ExecuteFunction argument list, or it
            // will not be sent.
            var pAreaParameter = pArea != null ?
                new ObjectParameter("pArea", pArea) :
                new ObjectParameter("pArea", typeof(string));
    
            // The cast to IObjectContextAdapter exposes the ObjectContext behind the DbContext,
            // which is what offers ExecuteFunction. The non-generic overload expects no entity
            // rows back and returns only the command's integer result. Any database error raised
            // by the procedure surfaces here as an exception from ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_Cliente_Insert", codigoParameter, codempresaParameter, nombreParameter, nombre2Parameter, contactoParameter, puestoParameter, telef1Parameter, telef2Parameter, eMAILParameter, wEBParameter, direccionParameter, zONAParameter, nacionalidadParameter, dEPTOParameter, municipParameter, tIPO_CLIParameter, contribParameter, eXENTOParameter, dECLAIVAParameter, nRCParameter, giroParameter, nITParameter, clasifiParameter, lOC_EXTParameter, lIMCREDParameter, dIACOBROParameter, dIAQUEDANParameter, pLAZOParameter, tipopagoParameter, cTAABOParameter, cTACARParameter, uLTABOParameter, cUENTAParameter, vcomisionParameter, duiParameter, classclieParameter, cod_anteriorParameter, apellidoParameter, ciudadParameter, fecha_naciParameter, lugar_naciParameter, edadParameter, sexoParameter, id_estado_civilParameter, id_profesionParameter, movil1Parameter, movil2Parameter, email2Parameter, ciudad_trabajoParameter, municipio_trabParameter, depto_trabParameter, telef3Parameter, faxParameter, email3Parameter, codasoc_respadaParameter, codasoc_respada2Parameter, cate_afiliacionParameter, fecha_solicParameter, fecha_aprobParameter, claseParameter, acta_numeroParameter, afiliacion_numeroParameter, foto_titularParameter, foto_pasaporteParameter, foto_actaParameter, conta_trabParameter, comple_solicParameter, es_indepenParameter, es_depenParameter, depende_deParameter, motivoParameter, aficionesParameter, es_hijoParameter, parentesco_depenParameter, vendedorParameter, codigocvcParameter, ctacvcParameter, codPagParameter, pIdPaisesParameter, pAreaParameter);
        }
    
        /// <summary>
        /// Runs the select procedure and returns its rows as sp_Cliente_Select_Result objects
        /// through the function import's result mapping. The ObjectResult is read from the database
        /// as the caller enumerates it, so the context must not be disposed before iteration, and
        /// it can be enumerated only once; a second pass throws, so callers that need the rows
        /// twice should copy them into a list first.
        /// </summary>
        public virtual ObjectResult<sp_Cliente_Select_Result> sp_Cliente_Select(Nullable<int> pTipoBusqueda, string pCodigo, string pNombre)
        {
            // pTipoBusqueda is forwarded as an int or a typed NULL; this method does not check its
            // value, so how each value affects the query rests with the procedure.
            var pTipoBusquedaParameter = pTipoBusqueda.HasValue ?
                new ObjectParameter("pTipoBusqueda", pTipoBusqueda) :
                new ObjectParameter("pTipoBusqueda", typeof(int));
    
            // A null pCodigo becomes a NULL string parameter rather than an empty string; only a
            // null reference is turned into NULL, and any other string is sent as given.
            var pCodigoParameter = pCodigo != null ?
                new ObjectParameter("pCodigo", pCodigo) :
                new ObjectParameter("pCodigo", typeof(string));
    
            var pNombreParameter = pNombre != null ?
                new ObjectParameter("pNombre", pNombre) :
                new ObjectParameter("pNombre", typeof(string));
    
            // The generic overload tells ExecuteFunction to materialise each returned row as
            // sp_Cliente_Select_Result, so the procedure's result columns must line up with that
            // type's mapping or reading the rows will fail.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_Cliente_Select_Result>("sp_Cliente_Select", pTipoBusquedaParameter, pCodigoParameter, pNombreParameter);
        }
    }
}
