// Stands in for the SQL Server command (System.Data.SqlClient.SqlCommand): keeps the T-SQL the
// engine wrote, and runs its PostgreSQL translation on the wrapped Npgsql command.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace MssqlOnPostgres
{
    public class MssqlCommand : DbCommand
    {
        private readonly NpgsqlCommand _inner = new NpgsqlCommand();
        private MssqlConnection _connection;

        public override string CommandText { get; set; } = "";

        public override int CommandTimeout
        {
            get { return _inner.CommandTimeout; }
            set { _inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return _inner.CommandType; }
            set { _inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _inner.UpdatedRowSource; }
            set { _inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set
            {
                _connection = (MssqlConnection)value;
                _inner.Connection = _connection == null ? null : _connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return _inner.Transaction; }
            set { _inner.Transaction = (NpgsqlTransaction)value; }
        }

        public override void Cancel() { _inner.Cancel(); }

        // The statement is prepared by PostgreSQL when it runs; parameters may be added after this.
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() { return _inner.CreateParameter(); }

        public override int ExecuteNonQuery()
        {
            Translate();
            return _inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            Translate();
            return _inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Translate();
            return _inner.ExecuteReader(behavior);
        }

        private void Translate()
        {
            _inner.CommandText = CommandType == CommandType.Text ? TSqlTranslator.Translate(CommandText, name => _inner.Parameters[name].Value) : CommandText;
            foreach (NpgsqlParameter p in _inner.Parameters)
            {
                // SqlClient's own null values (SqlBinary.Null ...) are plain database NULLs here.
                if (p.Value is INullable n && n.IsNull)
                    p.Value = DBNull.Value;
                // SQL Server converts a number or string to the type it is compared with or stored
                // in: such values go as untyped text, and PostgreSQL takes the type from there.
                if (p.Value is string || p.Value is int || p.Value is short || p.Value is long || p.Value is byte)
                {
                    p.Value = Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                    p.NpgsqlDbType = NpgsqlDbType.Unknown;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
