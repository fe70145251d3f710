using System.Data;
using System.Data.SqlClient;

namespace Zalvera.Datos
{
    /// <summary>
    /// $$ decidi hacer un objeto global para conexiones y no andar tan amarrado al ado 
    /// $$ por si al un dia quiero cambiar el proveedor, ok a eso le llamo orientado a objetos.
    /// </summary>
    public class dbConnect
    {
        /// <summary>
        /// STRING DE CONEXION SE LE PASA AL CONTRUCTOR DE LA CLASE dbConnect
        /// EL STRING BSCAMENTE ES UNO COMO LO SIGUIENTE:
        /// TEMP = HOST\\SQLEXPRESS  //(ESTA ES LA INSTANCIA QUE INSTALARON EN SQLSERVER) HOST ES EL NOMBRE DEL EQUIPO DONDE ESTA INSTALADA LA BASE DE DATOS.
        /// TEMP2 =  INITIAL CATALOG = basededatos //ESTE ES NOMBRE DE LA BASE DE DATOS
        /// TEMP3 = INTEGRATED SECURITY = TRUE (depende del tipo de autentificacion en la seguridad)
        /// TEMP4= USER ID = usuario // DEPENDE DE QUE TIPO DE USUARIO USAREMOS PARA
        /// TEMP5 = PASSWORD = &lt;password&gt; // PASSWORD DE ACCESO A SQLSERVER
        /// STRING FINAL = TEMP1 + TEMP2  +TEMP3 + TEMP4 + TEMP5 "SERVER = HOST\\SQLEXPRESS;INITIAL CATALOG=basededatos;INTEGRATED SECURITY = TRUE;USER ID=usuario;PASSWORD=&lt;password&gt;"
        ///
        /// DEFINIMOS COMO STRING PUBLICO A USARCE Y ASI AUTOMATIZARLO
        /// </summary>
        public string StringdeConexion;
        /// <summary>
        /// CONSTRCUTOR DE CLASE DBCONNECT
        /// </summary>
        public dbConnect(string pConexion)
        {
            StringdeConexion = pConexion;
        }
        /// <summary>
        /// ESTA FUNCION REGRESA UN OBJETO SqlCommand YA INSTANCIADO.
        /// </summary>
        public IDbCommand Comando(IDbConnection pConexion)
        {
            // The cast requires a SqlConnection; passing any other IDbConnection throws
            // InvalidCastException, so this class stays tied to SQL Server despite the interface
            // return types.
            SqlCommand myCommand = new SqlCommand();
            myCommand.Connection = (SqlConnection)pConexion;
            return myCommand;
        }
        /// <summary>
        /// ESTA FUNCION REGRESA UN OBJETO OBJETO SqlConnection YA INSTANCIADO
        /// </summary>
        public IDbConnection Conexion()
        {
            // A new, unopened connection each call; the caller must Open it and is responsible for
            // closing it.
            var myDbConnection = new SqlConnection();

            myDbConnection.ConnectionString = StringdeConexion;
            return myDbConnection;
        }
        /// <summary>
        /// ESTA FUNCION REGRESA UN OBJETO DE TIPO SqlParameter YA INSTANCIADO
        /// </summary>
        /// <param name="pNombre">  STRING DE TIPO SqlParameter.ParameterName </param>
        /// <param name="pTipo">    DbType.Tipo de Dato del Campo en SQLSERVER </param>
        /// <param name="pValor">   OBJECT parametro que forma par con pNombre </param>
        public IDataParameter Parametro(string pNombre, DbType pTipo, object pValor)
        {
            // DbType is set before the value so the parameter type comes from pTipo rather than
            // being inferred from pValor; a null pValor is sent as DBNull.Value, a SQL NULL.
            var myParam = new SqlParameter();
            myParam.DbType = pTipo;
            myParam.ParameterName = pNombre;
            myParam.Value = pValor ?? System.DBNull.Value;
            return myParam;
        }
        /// <summary>
        /// ESTA FUNCION EJECUTA LA CONSULTA DIRECTAMENTE Y REGRESA SU RESULTADO EN UN DataTable
        /// </summary>
        public DataTable EjecutarConsultaDirecta(string pConsulta)
        {
            var myDbConnection = Conexion();
            var myDbCommand = Comando(myDbConnection);
            // Redundant with Comando, which already assigned this connection; harmless but both
            // must refer to the same object.
            myDbCommand.Connection = myDbConnection;
            try
            {
                myDbConnection.Open();
                // pConsulta runs as raw SQL text with no parameters, so callers must not build it from
                // user input.
                myDbCommand.CommandText = pConsulta;

                var myTable = new DataTable();
                using (IDataReader dr = myDbCommand.ExecuteReader())
                {
                    // Load reads the reader to the end and closes it, which must happen before the
                    // connection closes.
                    myTable.Load(dr);
                }
                return myTable;
            }
            finally
            {
                // Runs even when Open, ExecuteReader or Load throws, so the connection goes back.
                myDbConnection.Close();
            }
        }
    }
}
