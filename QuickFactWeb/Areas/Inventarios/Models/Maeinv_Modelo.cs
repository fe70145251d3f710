/*
 * Holds the product-master form model for the inventory area. Data annotations on its properties
 * set required, length and range validation and the labels shown. Asignar fills the model from a
 * maeinv entity, replacing null with "" or 0, then opens its own QuickFact_Entities context to
 * read the extra-details row by product code and copy its comment, image and id. Three small
 * code/description classes follow, with no logic of their own.
 */
using QuickFactWeb.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    /// <summary>
    /// Form model for a product master record, filled from the maeinv entity by Asignar plus one
    /// extra-details row per product code.
    /// </summary>
    public class Maeinv_Modelo
    {
        /// <summary>
        /// Required rejects a missing or empty code, and MaxLength caps it at 16 characters.
        /// Asignar later uses this value as the key for the extra-details lookup.
        /// </summary>
        [Required(ErrorMessage = "El codigo del producto es requerido")]
        [MaxLength(16,ErrorMessage ="Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "* Codigo de Producto")]
        public string codinv { get; set; }

        /// <summary>
        /// Required, with at most 125 characters.
        /// </summary>
        [Display(Name = "* Descripcion de Producto")]
        [Required(ErrorMessage = "Campo es requerido")]
        [MaxLength(125, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string descrip { get; set; }

        /// <summary>
        /// Required, with at most 15 characters.
        /// </summary>
        [Required(ErrorMessage = "Campo es requerido")]
        [Display(Name = "* Presentacion")]
        [MaxLength(15, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string present { get; set; }

        /// <summary>
        /// This is a non-nullable int, so it always holds a value after binding and Required does
        /// not turn away 0. Asignar also stores 0 when the entity has no value.
        /// </summary>
        [Display(Name = "* Tipo de Producto")]
        [Required(ErrorMessage = "Campo es requerido")]
        public int t_prod { get; set; }

        /// <summary>
        /// Not required, so a blank entry stays at the decimal default of 0.
        /// </summary>
        [Display(Name = "Costo Promedio")]
        public decimal pmedi { get; set; }

        /// <summary>
        /// Only the first price is required; prices 2 to 4 below carry no validation.
        /// </summary>
        [Display(Name = "* Precio 1")]
        [Required(ErrorMessage = "Campo es requerido")]
        public decimal prec1 { get; set; }
        /// <summary>
        /// Optional. Asignar fills it the same way as prec1.
        /// </summary>
        [Display(Name = "Precio 2")]
        public decimal prec2 { get; set; }
        [Display(Name = "Precio 3")]
        public decimal prec3 { get; set; }
        [Display(Name = "Precio 4")]
        public decimal prec4 { get; set; }

        /// <summary>
        /// Range starts at 0, so zero passes although the message asks for more than zero;
        /// negatives are rejected. The int.MaxValue bound still applies to this decimal.
        /// </summary>
        [Range(0, int.MaxValue, ErrorMessage = "Debe ser mayor a cero")]
        [Required(ErrorMessage = "Campo es requerido")]
        [Display(Name = "Minimos")]
        public decimal minimo { get; set; }

        /// <summary>
        /// Unlike minimo, this has no Range. Negative values and values below minimo pass
        /// validation here.
        /// </summary>
        [Required(ErrorMessage = "Campo es requerido")]
        [Display(Name = "Maximos")]
        public decimal maximo { get; set; }

        /// <summary>
        /// Holds an int code, shown as "Tipo de Gravamen".
        /// </summary>
        [Display(Name = "* Tipo de Gravamen")]
        [Required(ErrorMessage = "Campo es requerido")]
        public int exento { get; set; }

        /// <summary>
        /// The property named linea is labelled "Grupo", while the property named grupo below is
        /// labelled "Sub Grupo".
        /// </summary>
        [Required(ErrorMessage = "Campo es requerido")]
        [Display(Name = "* Grupo")]
        public int linea { get; set; }

        /// <summary>
        /// Shown as "Sub Grupo", even though the property is named grupo.
        /// </summary>
        [Display(Name = "* Sub Grupo")]
        [Required(ErrorMessage = "Campo es requerido")]
        public int grupo { get; set; }

        /// <summary>
        /// Brand is required and capped at 35 characters, while modelo below shares the cap but is
        /// optional.
        /// </summary>
        [MaxLength(35, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Marca")]
        [Required(ErrorMessage = "Campo es requerido")]
        public string marca { get; set; }

        /// <summary>
        /// Optional, with at most 35 characters.
        /// </summary>
        [MaxLength(35, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Modelo")]
        public string modelo { get; set; }

        /// <summary>
        /// The four accounting-account fields are each capped at 12 characters.
        /// </summary>
        [MaxLength(12, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Cta. Cont. Ventas")]
        public string cta_venta { get; set; }

        [Display(Name = "Cta. Cont. Costos")]
        [MaxLength(12, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string cta_costo { get; set; }

        [MaxLength(12, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Cta. Cont. Inventario")]
        public string cta_inven { get; set; }

        [MaxLength(12, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Cta. Cont. Venta Exenta")]
        public string ctavtaexe { get; set; }

        /// <summary>
        /// This account allows 16 characters. Asignar does not set it, so a fresh instance keeps
        /// null here after Asignar.
        /// </summary>
        [Display(Name = "Cta. Cont. Consumidor")]
        [MaxLength(16, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        public string cta_vtaconsumidor { get; set; }

        /// <summary>
        /// Profit percentage for price 1, and the only required one of the four.
        /// </summary>
        [Display(Name = "% Util. Precio 1")]
        [Required(ErrorMessage = "Campo es requerido")]
        public decimal utilidad_p { get; set; }

        [Display(Name = "% Util. Precio 2")]
        public decimal utilidad_p2 { get; set; }

        [Display(Name = "% Util. Precio 3")]
        public decimal utilidad_p3 { get; set; }

        [Display(Name = "% Util. Precio 4")]
        public decimal utilidad_p4 { get; set; }

        /// <summary>
        /// At most 200 characters. No Required attribute is applied.
        /// </summary>
        [MaxLength(200, ErrorMessage = "Ha exedido el rango de carácteres soportados.")]
        [Display(Name = "* Detalle del Producto")]
        public string detalle { get; set; }

        /// <summary>
        /// Although named foto, this is displayed as "Otros Comentarios". The image lives in
        /// foto_adicionales, loaded from the extra-details row.
        /// </summary>
        [MaxLength(100)]
        [Display(Name = "Otros Comentarios")]
        public string foto { get; set; }

        /// <summary>
        /// Filled from the foto column of the extra-details row, not from maeinv.foto.
        /// </summary>
        [Display(Name = "Imagen del Producto")]
        [MaxLength(100)]
        public string foto_adicionales { get; set; }

        [Display(Name = "Bono")]
        public decimal bono_v { get; set; }

        /// <summary>
        /// Filled from the extra-details row, and it has no length limit of its own.
        /// </summary>
        [Display(Name = "Comentario")]
        public string Comentario { get; set; }

        /// <summary>
        /// Stored as an int; Asignar writes 0 when the entity value is null.
        /// </summary>
        [Display(Name = "Es Perecedero?")]
        public int esperecedero { get; set; }

        /// <summary>
        /// Required, but as a decimal it always has a value, so 0 is accepted.
        /// </summary>
        [Display(Name = "Reorden")]
        [Required(ErrorMessage = "Campo es requerido")]
        public decimal reorden { get; set; }

        [Display(Name = "Porcentaje de Garantia")]
        public decimal garantia { get; set; }

        /// <summary>
        /// The unit and value balances are copied from the entity and have no validation.
        /// </summary>
        [Display(Name = "Saldo en Unidades")]
        public decimal saldou { get; set; }

        [Display(Name = "Saldo en Valores")]
        public decimal saldov { get; set; }

        [Display(Name = "Proveedor")]
        public string proveedor { get; set; }

        [Display(Name = "Tipo de Productos")]
        public int tipo_prod { get; set; }

        /// <summary>
        /// Stored as an int, the same way as esperecedero and es_bebida.
        /// </summary>
        [Display(Name = "Se Calcula Fovial y Cotrans?")]
        public int fovial_cotrans { get; set; }

        [MaxLength(15, ErrorMessage = "Ha excedido el máximo de dígitos soportados.")]
        [Display(Name = "Codigo Interno")]
        public string CodigoInt { get; set; }

        [Display(Name = "Es Bebida?")]
        public int es_bebida { get; set; }

        /// <summary>
        /// Has no Display attribute. Asignar copies it from the entity with null replaced by "".
        /// </summary>
        public string conc_group { get; set; }

        [Display(Name = "Agrupacion del Producto")]
        public string concepto_agrupacion { get; set; }

        /// <summary>
        /// Kept as a string, not a date. Asignar does not set this field or the ones from Plazo
        /// through nombrehead.
        /// </summary>
        [Display(Name = "Fecha Últ. Cotizacion")]
        public string FechaCotiz { get; set; }

        [Display(Name = "Plazo")]
        public int Plazo { get; set; }

        [Display(Name = "Condiciones")]
        public string Condiciones { get; set; }

        /// <summary>
        /// Asignar fills this from the entity's lower-case vendedor.
        /// </summary>
        [Display(Name = "Vendedor")]
        public int Vendedor { get; set; }

        [Display(Name = "Activo")]
        public int Activo { get; set; }

        /// <summary>
        /// Not set by Asignar.
        /// </summary>
        [Display(Name = "Correlativo")]
        public int correl { get; set; }

        [Display(Name = "Maximo")]
        public int maxi { get; set; }

        [Display(Name = "Modificador")]
        public string nombredet { get; set; }

        [Display(Name = "Detalle Modificador")]
        public string nombrehead { get; set; }

        /// <summary>
        /// Set to 0 by Asignar when the product has no extra-details row.
        /// </summary>
        public int IdMaeinv_Adicionales { get; set; }

        /// <summary>
        /// Copies the entity into the form, turning null text into "" and null numbers into 0 so
        /// the views never get nulls. It then loads comment, image and id from
        /// sp_Maeinv_adicionales_Select.
        /// </summary>
        public void Asignar( maeinv pParametros)
        {
            // codinv must be set before the stored-procedure call below, because that call is
            // keyed on it.
            codinv = pParametros.codinv == null ? "" : pParametros.codinv;
            descrip = pParametros.descrip == null ? "" : pParametros.descrip;
            // Numeric columns follow the same pattern, with 0 standing in for null.
            pmedi = pParametros.pmedi == null ? 0 : pParametros.pmedi;
            prec1 = pParametros.prec1 == null ? 0 : pParametros.prec1;
            prec2 = pParametros.prec2 == null ? 0 : pParametros.prec2;
            prec3 = pParametros.prec3 == null ? 0 : pParametros.prec3;
            prec4 = pParametros.prec4 == null ? 0 : pParametros.prec4;
            saldou = pParametros.saldou == null ? 0 : pParametros.saldou;
            saldov = pParametros.saldov == null ? 0 : pParametros.saldov;
            // Text columns take "" in place of null.
            present = pParametros.present == null ? "" : pParametros.present;
            t_prod = pParametros.t_prod == null ? 0 : pParametros.t_prod;
            minimo = pParametros.minimo == null ? 0 : pParametros.minimo;
            maximo = pParametros.maximo == null ? 0 : pParametros.maximo;
            exento = pParametros.exento == null ? 0 : pParametros.exento;
            linea = pParametros.linea == null ? 0 : pParametros.linea;
            grupo = pParametros.grupo == null ? 0 : pParametros.grupo;
            marca = pParametros.marca == null ? "" : pParametros.marca;
            modelo = pParametros.modelo == null ? "" : pParametros.modelo;
            cta_venta = pParametros.cta_venta == null ? "" : pParametros.cta_venta;
            cta_costo = pParametros.cta_costo == null ? "" : pParametros.cta_costo;
            cta_inven = pParametros.cta_inven == null ? "" : pParametros.cta_inven;
            ctavtaexe = pParametros.ctavtaexe == null ? "" : pParametros.ctavtaexe;
            utilidad_p = pParametros.utilidad_p == null ? 0 : pParametros.utilidad_p;
            utilidad_p2 = pParametros.utilidad_p2 == null ? 0 : pParametros.utilidad_p2;
            utilidad_p3 = pParametros.utilidad_p3 == null ? 0 : pParametros.utilidad_p3;
            utilidad_p4 = pParametros.utilidad_p4 == null ? 0 : pParametros.utilidad_p4;
            detalle = pParametros.detalle == null ? "" : pParametros.detalle;
            // Copied from maeinv.foto, which the form labels as comments.
            foto = pParametros.foto == null ? "" : pParametros.foto;
            bono_v = pParametros.bono_v == null ? 0 : pParametros.bono_v;
            esperecedero = pParametros.esperecedero == null ? 0 : pParametros.esperecedero;
            reorden = pParametros.reorden == null ? 0 : pParametros.reorden;
            garantia = pParametros.garantia == null ? 0 : pParametros.garantia;
            proveedor = pParametros.proveedor == null ? "" : pParametros.proveedor;
            tipo_prod = pParametros.tipo_prod == null ? 0 : pParametros.tipo_prod;
            fovial_cotrans = pParametros.fovial_cotrans == null ? 0 : pParametros.fovial_cotrans;
            CodigoInt = pParametros.CodigoInt == null ? "" : pParametros.CodigoInt;
            es_bebida = pParametros.es_bebida == null ? 0 : pParametros.es_bebida;
            // Copied with the same null-to-"" rule as the other text columns.
            conc_group = pParametros.conc_group == null ? "" : pParametros.conc_group;
            // vendedor and activo need an explicit int cast here, unlike the other numeric fields,
            // which are assigned directly.
            Vendedor = pParametros.vendedor == null ? 0 : (int)pParametros.vendedor;
            Activo = pParametros.activo == null ? 0 : (int)pParametros.activo;
            concepto_agrupacion = pParametros.concepto_agrupacion == null ? "" : pParametros.concepto_agrupacion;
            // This initial instance never survives: it is replaced by the call result, or by a
            // default object when no row comes back.
            var Respuesta = new sp_Maeinv_adicionales_Select_Result();
            try
            {
                // Keyed on codinv after it is normalised above, so a null product code queries
                // with "". Only the first row returned is used.
                using (QuickFact_Entities db = new QuickFact_Entities())
                {
                    // FirstOrDefault reads the first row before the using block disposes the
                    // context. It returns null when the procedure yields no rows.
                    Respuesta = db.sp_Maeinv_adicionales_Select(codinv).FirstOrDefault();
                }
                // No extra-details row for this product: default to empty strings and id 0, which
                // callers can take as "no row yet".
                if (Respuesta == null) {
                    // Building a default object here means the copy lines after the try block can
                    // read its fields without checking the object itself for null.
                    Respuesta = new sp_Maeinv_adicionales_Select_Result();
                    Respuesta.codinv = "";
                    Respuesta.comentario = "";
                    Respuesta.foto = "";
                    Respuesta.IdMaeinv_Adicionales = 0;

                }
            }
            catch {
                // A failed call is not taken as "no row yet": the error reaches the caller.
                throw;
            }
            // These null checks still matter when a row exists but its columns are null.
            Comentario = Respuesta.comentario == null ? "" : Respuesta.comentario;
            foto_adicionales = Respuesta.foto == null ? "" : Respuesta.foto;
            // Together with the defaults above, this leaves 0 when there is no row or the row's id
            // is null.
            IdMaeinv_Adicionales = Respuesta.IdMaeinv_Adicionales == null ? 0 : Respuesta.IdMaeinv_Adicionales;
        }
    }
    /// <summary>
    /// Code/description pair, used as a dropdown option list for product type.
    /// </summary>
    public class TipoProducto
    {
        /// <summary>
        /// Numeric option value, paired with descripcion as the text shown.
        /// </summary>
        public int codigo { get; set; }
        public string descripcion { get; set; }
    }
    /// <summary>
    /// Has the same code/description shape as TipoProducto.
    /// </summary>
    public class Perecederos
    {
        public int codigo { get; set; }
        public string descripcion { get; set; }
    }
    /// <summary>
    /// Has the same code/description shape as TipoProducto and Perecederos.
    /// </summary>
    public class TipoGravamen
    {
        public int codigo { get; set; }
        public string descripcion { get; set; }
    }
}
