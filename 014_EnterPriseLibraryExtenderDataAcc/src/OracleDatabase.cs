using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace EnterPrise.Library.Extender.DataAccessBlock
{
    /// <summary>
    /// The Enterprise Library database for ODP.NET, which the provider mapping names for
    /// Oracle.DataAccess.Client; its factory is the one registered under that name.
    /// </summary>
    public class OracleDatabase : Database
    {
        public OracleDatabase(string connectionString)
            : base(connectionString, DbProviderFactories.GetFactory("Oracle.DataAccess.Client"))
        {
        }
    }
}
