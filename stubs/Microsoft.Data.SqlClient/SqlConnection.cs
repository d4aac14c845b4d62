// Stands in for SQL Server's client (Microsoft.Data.SqlClient): hands every call on to Npgsql against a local PostgreSQL.
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;

namespace Microsoft.Data.SqlClient
{
    public class SqlConnection : DbConnection
    {
        static SqlConnection()
        {
            // CommandType.StoredProcedure runs as SELECT * FROM name(param => value, ...).
            AppContext.SetSwitch("Npgsql.EnableStoredProcedureCompatMode", true);
        }

        private readonly NpgsqlConnection _inner;

        public SqlConnection(string connectionString)
        {
            _inner = new NpgsqlConnection(connectionString);
        }

        public override string ConnectionString
        {
            get => _inner.ConnectionString;
            set => _inner.ConnectionString = value;
        }

        public override string Database => _inner.Database;
        public override string DataSource => _inner.DataSource;
        public override string ServerVersion => _inner.ServerVersion;
        public override ConnectionState State => _inner.State;

        public override void ChangeDatabase(string databaseName) => _inner.ChangeDatabase(databaseName);
        public override void Open() => _inner.Open();
        public override Task OpenAsync(CancellationToken cancellationToken) => _inner.OpenAsync(cancellationToken);
        public override void Close() => _inner.Close();

        /// <summary>
        /// Commands come from Npgsql, so the DbCommand returned here is an NpgsqlCommand rather
        /// than the SqlCommand the real SqlConnection gives, and its SQL must be PostgreSQL's
        /// dialect.
        /// </summary>
        protected override DbCommand CreateDbCommand() => _inner.CreateCommand();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => _inner.BeginTransaction(isolationLevel);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
