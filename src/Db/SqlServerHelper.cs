/*
 * Runs one parameterized SQL query against the database named by a connection string and returns
 * every result row in a DataTable. Each call looks up the provider factory from the setting and
 * creates its own connection, command and adapter, then disposes them. An instance therefore holds
 * only its connection string, which is not checked until the first query runs.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ECheck_Pro.Properties;

namespace ECheck_Pro.Db
{
    /// <summary>
    /// Runs SQL on one SQL Server database through the ADO.NET provider named by the setting
    /// SqlServerProviderName.
    /// </summary>
    public class SqlServerHelper
    {
        public SqlServerHelper(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        /// <summary>Runs a query; each parameter is passed by name (e.g. "@username").</summary>
        public DataTable ExecuteDataTable(string sql, Dictionary<string, object> parameters = null)
        {
            // The factory is looked up again on every query. A provider name that is not
            // registered makes GetFactory throw before any connection is made.
            var factory = DbProviderFactories.GetFactory(Settings.Default.SqlServerProviderName);
            using (var connection = factory.CreateConnection())
            using (var command = connection.CreateCommand())
            using (var adapter = factory.CreateDataAdapter())
            {
                connection.ConnectionString = ConnectionString;
                command.CommandText = sql;
                // A null dictionary runs the SQL with no parameters. Each key must match a
                // placeholder in the SQL text, including its prefix.
                foreach (var parameter in parameters ?? new Dictionary<string, object>())
                {
                    var dbParameter = command.CreateParameter();
                    dbParameter.ParameterName = parameter.Key;
                    dbParameter.Value = parameter.Value;
                    command.Parameters.Add(dbParameter);
                }
                adapter.SelectCommand = command;
                var table = new DataTable();
                // Fill opens the closed connection itself and closes it again after reading, so no
                // explicit Open is needed.
                adapter.Fill(table);
                return table;
            }
        }
    }
}
