/*
 * Consultar and Ejecutar both hand their SQL and values to Correr, which opens a new connection
 * for each call and disposes it afterwards. The two differ only in the delegate run on the
 * prepared command: Consultar returns the rows read into a DataTable, and Ejecutar returns the
 * affected-row count.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using log4net;

namespace DALRALIO
{
    /// <summary>
    /// Runs SQL on the connection string CadenaPruebaDiseno, through the provider its providerName names.
    /// Values are passed as the parameters @p0, @p1, ... in the order given. A failing statement is
    /// logged and its exception passed on to the caller.
    /// </summary>
    public class AccesoDatos
    {
        /// <summary>
        /// Read when the instance is built; if the name is absent this is null, and Correr then
        /// throws at ProviderName before any logging.
        /// </summary>
        private readonly ConnectionStringSettings cadena = ConfigurationManager.ConnectionStrings["CadenaPruebaDiseno"];
        private readonly ILog log;

        public AccesoDatos(ILog log)
        {
            this.log = log;
        }

        public DataTable Consultar(string sql, params object[] valores)
        {
            return Correr(sql, valores, comando =>
            {
                DataTable tabla = new DataTable();
                // Load reads every row while the connection is still open.
                tabla.Load(comando.ExecuteReader());
                return tabla;
            });
        }

        public int Ejecutar(string sql, params object[] valores)
        {
            return Correr(sql, valores, comando => comando.ExecuteNonQuery());
        }

        private T Correr<T>(string sql, object[] valores, Func<DbCommand, T> accion)
        {
            DbProviderFactory fabrica = DbProviderFactories.GetFactory(cadena.ProviderName);
            using (DbConnection conexion = fabrica.CreateConnection())
            using (DbCommand comando = conexion.CreateCommand())
            {
                conexion.ConnectionString = cadena.ConnectionString;
                comando.CommandText = sql;
                for (int i = 0; i < valores.Length; i++)
                {
                    DbParameter parametro = comando.CreateParameter();
                    // Values ("a", 5) become @p0 = "a" and @p1 = 5; an empty array adds no
                    // parameters.
                    parametro.ParameterName = "@p" + i;
                    parametro.Value = valores[i];
                    comando.Parameters.Add(parametro);
                }
                try
                {
                    // Open is inside the try, so a DbException from connecting is logged too.
                    conexion.Open();
                    return accion(comando);
                }
                catch (DbException ex)
                {
                    log.Error(sql, ex);
                    throw;
                }
            }
        }
    }
}
