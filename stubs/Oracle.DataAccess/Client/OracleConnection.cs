// Stand-in for ODP.NET's OracleConnection: takes ODP.NET's connection string
// (User ID=..;Password=..;Data Source=host[:port]/database) and opens PostgreSQL through Npgsql.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleConnection : DbConnection
    {
        private string strConnectionString;

        public OracleConnection()
        {
        }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The PostgreSQL connection that does the work.
        /// </summary>
        internal NpgsqlConnection Connection { get; private set; }

        public override string ConnectionString
        {
            get { return strConnectionString; }
            set
            {
                strConnectionString = value;
                Connection = new NpgsqlConnection(ToNpgsqlConnectionString(value));
            }
        }

        public override string Database => Connection.Database;

        public override string DataSource => Connection.DataSource;

        public override string ServerVersion => Connection.ServerVersion;

        public override ConnectionState State => Connection == null ? ConnectionState.Closed : Connection.State;

        /// <summary>
        /// Opened inside a TransactionScope, the connection enlists in it.
        /// </summary>
        public override void Open()
        {
            Connection.Open();
        }

        public override void Close()
        {
            Connection.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Connection.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Returns Npgsql's own transaction object, not an OracleTransaction as ODP.NET does.
            return Connection.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OracleCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Connection != null)
            {
                Connection.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Data Source is Oracle's EZConnect form host[:port]/database.
        /// </summary>
        private static string ToNpgsqlConnectionString(string strConnectionString)
        {
            DbConnectionStringBuilder objOracle = new DbConnectionStringBuilder { ConnectionString = strConnectionString };
            string strSource = (string)objOracle["Data Source"];
            // Only the host[:port]/database form is read: a Data Source without a slash, such as a
            // TNS alias that ODP.NET would resolve, makes Substring throw here.
            int intSlash = strSource.IndexOf('/');
            string[] arrHost = strSource.Substring(0, intSlash).Split(':');
            NpgsqlConnectionStringBuilder objNpgsql = new NpgsqlConnectionStringBuilder
            {
                Host = arrHost[0],
                Database = strSource.Substring(intSlash + 1),
                Username = (string)objOracle["User ID"],
                Password = (string)objOracle["Password"]
            };
            if (arrHost.Length > 1)
            {
                objNpgsql.Port = int.Parse(arrHost[1]);
            }
            return objNpgsql.ConnectionString;
        }
    }
}
