// Stand-in for SQL Server (cannot be had here): an ADO.NET provider factory, registered under its
// own invariant name in a program's config, that maps a SQL Server connection string to the
// local PostgreSQL and hands commands on to Npgsql, with [name] written as "name".
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection() => new StandInConnection();
        public override DbCommand CreateCommand() => new StandInCommand();
        /// <summary>
        /// Parameters are Npgsql's, so their names and types follow Npgsql rather than SqlClient.
        /// </summary>
        public override DbParameter CreateParameter() => new NpgsqlParameter();
        public override DbDataAdapter CreateDataAdapter() => new StandInDataAdapter();
    }

    public sealed class StandInDataAdapter : DbDataAdapter
    {
    }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        private string _connectionString;

        /// <summary>Data Source (host[,port]), Initial Catalog, User ID and Password become Npgsql's.</summary>
        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value;
                var sql = new DbConnectionStringBuilder { ConnectionString = value };
                string Get(string key) => sql.TryGetValue(key, out var v) ? v.ToString() : null;
                // Data Source "db,1444" gives host db and port 1444; without a port the PostgreSQL
                // default 5432 is used, not SQL Server's 1433.
                var server = (Get("Data Source") ?? Get("Server") ?? "localhost").Split(',');
                Inner.ConnectionString = new NpgsqlConnectionStringBuilder
                {
                    Host = server[0],
                    Port = server.Length > 1 ? int.Parse(server[1]) : 5432,
                    Database = Get("Initial Catalog") ?? Get("Database"),
                    Username = Get("User ID"),
                    Password = Get("Password")
                }.ConnectionString;
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner.Close();
        public override void Open() => Inner.Open();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class StandInCommand : DbCommand
    {
        private readonly NpgsqlCommand _inner = new NpgsqlCommand();
        private StandInConnection _connection;

        public override string CommandText
        {
            get { return _inner.CommandText; }
            // Only bracketed names are rewritten, so [dbo].[t] becomes "dbo"."t"; the rest of the
            // T-SQL text reaches PostgreSQL as written.
            set { _inner.CommandText = Regex.Replace(value ?? "", @"\[(\w+)\]", "\"$1\""); }
        }

        public override int CommandTimeout { get { return _inner.CommandTimeout; } set { _inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return _inner.CommandType; } set { _inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return _inner.UpdatedRowSource; } set { _inner.UpdatedRowSource = value; } }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (StandInConnection)value; _inner.Connection = _connection?.Inner; }
        }

        protected override DbParameterCollection DbParameterCollection => _inner.Parameters;
        protected override DbTransaction DbTransaction { get { return _inner.Transaction; } set { _inner.Transaction = (NpgsqlTransaction)value; } }
        public override void Cancel() => _inner.Cancel();
        public override int ExecuteNonQuery() => _inner.ExecuteNonQuery();
        public override object ExecuteScalar() => _inner.ExecuteScalar();
        public override void Prepare() => _inner.Prepare();
        protected override DbParameter CreateDbParameter() => _inner.CreateParameter();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => _inner.ExecuteReader(behavior);
    }
}
