// Stands in for the SQL Server connection (System.Data.SqlClient.SqlConnection) that the ZenreTix
// engine opens for MSSQL; SQL Server can't be had here. DbConnectionProvider loads this class by
// assembly path and type name, sets ConnectionString and calls Open(). Every statement goes on to
// PostgreSQL through Npgsql after TSqlTranslator rewrote the T-SQL forms PostgreSQL lacks.
// The connection string is an Npgsql one; its keys are laid over the environment variable
// PGCONNECTION (default Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres), so
// "Database=zt" alone names a database on that server.
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace MssqlOnPostgres
{
    public class MssqlConnection : DbConnection
    {
        public const string DefaultServer = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres";

        private readonly NpgsqlConnection _inner = new NpgsqlConnection();
        private string _connectionString = "";

        public MssqlConnection() { }

        public MssqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal NpgsqlConnection Inner { get { return _inner; } }

        /// <summary>The given keys laid over PGCONNECTION (or its default).</summary>
        public static string ToNpgsqlConnectionString(string connectionString)
        {
            // Errors name the values, as SQL Server's do.
            var result = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("PGCONNECTION") ?? DefaultServer) { IncludeErrorDetail = true };
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            foreach (string key in given.Keys)
                result[key] = given[key];
            return result.ConnectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? "";
                _inner.ConnectionString = ToNpgsqlConnectionString(_connectionString);
            }
        }

        public override string Database { get { return _inner.Database; } }
        public override string DataSource { get { return _inner.DataSource; } }
        public override string ServerVersion { get { return _inner.ServerVersion; } }
        public override ConnectionState State { get { return _inner.State; } }

        public override void Open()
        {
            _inner.Open();
            SqlServerCatalog.Ensure(_inner);
        }

        public override void Close() { _inner.Close(); }

        public override void ChangeDatabase(string databaseName) { _inner.ChangeDatabase(databaseName); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return _inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new MssqlCommand { Connection = this };
        }

        /// <summary>Called by DbConnectionProvider.CloseAndClearConnection, as on SqlConnection.</summary>
        public static void ClearAllPools()
        {
            NpgsqlConnection.ClearAllPools();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
