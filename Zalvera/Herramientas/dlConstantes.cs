/*
 * Reads company settings from the configuracion table into a ConstantesDelSistema. Obtener gets
 * one connection and one command from dbConnect, then reuses that command, changing only its text
 * to fetch the valor column for each id in turn. The connection is closed in finally.
 */
using Zalvera.Datos;
using Zalvera.Entidades;

namespace Zalvera.Herramientas
{
    public class dlConstantes
    {
        /// <summary>
        /// The same string is kept here and given to dbConnect, which builds every connection from
        /// it.
        /// </summary>
        public string pConexion;
        private dbConnect _mydb;

        public dlConstantes(string pConnectionString)
        {
            pConexion = pConnectionString;
            _mydb = new dbConnect(pConnectionString);
        }
        public ConstantesDelSistema Obtener()
        {
            ConstantesDelSistema retValues = new ConstantesDelSistema();
            System.Data.IDbConnection pConn = _mydb.Conexion();
            System.Data.IDbCommand pComm = _mydb.Comando(pConn);
            try
            {
                pConn.Open();
                pComm.CommandText = "Select valor from configuracion where id = 1";
                // If no row matches the id, ExecuteScalar returns null and ToString throws, so
                // Obtener fails and the connection is closed in finally. A SQL NULL comes back as
                // DBNull and becomes an empty string.
                retValues.NombreEmpresa = pComm.ExecuteScalar().ToString();
                pComm.CommandText = "Select valor from configuracion where id = 2";
                retValues.NombreEmpresaReportes = pComm.ExecuteScalar().ToString();
                pComm.CommandText = "Select valor from configuracion where id = 4";
                retValues.NRC = pComm.ExecuteScalar().ToString();
                pComm.CommandText = "Select valor from configuracion where id = 3";
                retValues.NIT = pComm.ExecuteScalar().ToString();
                pComm.CommandText = "Select valor from configuracion where id = 5";
                retValues.Giro = pComm.ExecuteScalar().ToString();
                pComm.CommandText = "Select valor from configuracion where id = 2113";
                retValues.Ruta = pComm.ExecuteScalar().ToString();
            }
            finally
            {
                // Runs even when a read above throws, so the connection goes back.
                pConn.Close();
            }
            return retValues;
        }

    }
}
