// Stand-in for ODP.NET's provider factory (Oracle's client can't run here); registered under
// the invariant name Oracle.DataAccess.Client, it builds the PostgreSQL-backed classes below.
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();

        public override DbConnection CreateConnection()
        {
            return new OracleConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new OracleCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new OracleParameter();
        }
    }
}
