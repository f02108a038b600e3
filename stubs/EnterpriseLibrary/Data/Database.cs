// Stand-in for Enterprise Library 5's Data block (no registry serves Enterprise Library):
// commands on a provider's connections; inside a TransactionScope every call shares one
// connection, so the calls commit or roll back together.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        private static readonly Dictionary<string, DbConnection> objTransactionConnections = new Dictionary<string, DbConnection>();

        private readonly string strConnectionString;
        private readonly DbProviderFactory objFactory;

        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            strConnectionString = connectionString;
            objFactory = dbProviderFactory;
        }

        /// <summary>
        /// The name is not checked here, unlike Enterprise Library, which throws on a null or empty
        /// name.
        /// </summary>
        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            DbCommand objCommand = objFactory.CreateCommand();
            objCommand.CommandType = CommandType.StoredProcedure;
            objCommand.CommandText = storedProcedureName;
            return objCommand;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            AddParameter(command, name, dbType, 0, ParameterDirection.Input, value);
        }

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
        {
            AddParameter(command, name, dbType, size, ParameterDirection.Output, DBNull.Value);
        }

        public object GetParameterValue(DbCommand command, string name)
        {
            return command.Parameters[name].Value;
        }

        /// <summary>
        /// Outside a transaction, closing the reader closes its connection.
        /// </summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            bool blnShared;
            command.Connection = OpenConnection(out blnShared);
            try
            {
                return command.ExecuteReader(blnShared ? CommandBehavior.Default : CommandBehavior.CloseConnection);
            }
            catch
            {
                if (!blnShared)
                {
                    command.Connection.Dispose();
                }
                throw;
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            bool blnShared;
            command.Connection = OpenConnection(out blnShared);
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (!blnShared)
                {
                    command.Connection.Dispose();
                }
            }
        }

        private void AddParameter(DbCommand objCommand, string strName, DbType enmType, int intSize, ParameterDirection enmDirection, object objValue)
        {
            DbParameter objParameter = objCommand.CreateParameter();
            objParameter.ParameterName = strName;
            objParameter.DbType = enmType;
            objParameter.Size = intSize;
            objParameter.Direction = enmDirection;
            objParameter.Value = objValue ?? DBNull.Value;
            objCommand.Parameters.Add(objParameter);
        }

        /// <summary>
        /// A new connection, or inside a transaction the one that the transaction already uses,
        /// closed when the transaction ends.
        /// </summary>
        private DbConnection OpenConnection(out bool blnShared)
        {
            Transaction objTransaction = Transaction.Current;
            blnShared = objTransaction != null;
            if (!blnShared)
            {
                return Open();
            }
            string strKey = objTransaction.TransactionInformation.LocalIdentifier + ";" + strConnectionString;
            lock (objTransactionConnections)
            {
                DbConnection objConnection;
                if (!objTransactionConnections.TryGetValue(strKey, out objConnection))
                {
                    objConnection = Open();
                    objTransactionConnections.Add(strKey, objConnection);
                    objTransaction.TransactionCompleted += (objSender, objArgs) =>
                    {
                        lock (objTransactionConnections)
                        {
                            objTransactionConnections.Remove(strKey);
                        }
                        objConnection.Dispose();
                    };
                }
                return objConnection;
            }
        }

        private DbConnection Open()
        {
            DbConnection objConnection = objFactory.CreateConnection();
            objConnection.ConnectionString = strConnectionString;
            objConnection.Open();
            return objConnection;
        }
    }

    /// <summary>
    /// Builds the Database that the provider mapping names for a connection string's provider.
    /// </summary>
    public class DatabaseProviderFactory
    {
        private readonly IConfigurationSource objSource;

        public DatabaseProviderFactory(IConfigurationSource configurationSource)
        {
            objSource = configurationSource;
        }

        /// <summary>
        /// The connection string comes from the source, or else from the app config.
        /// </summary>
        public Database Create(string name)
        {
            DatabaseSettings objSettings = (DatabaseSettings)objSource.GetSection(DatabaseSettings.SECTION_NAME);
            ConnectionStringsSection objStrings = objSource.GetSection("connectionStrings") as ConnectionStringsSection;
            ConnectionStringSettings objConnection = (objStrings == null ? null : objStrings.ConnectionStrings[name]) ?? ConfigurationManager.ConnectionStrings[name];
            if (objConnection == null)
            {
                throw new ConfigurationErrorsException("No connection string named " + name);
            }
            // A provider with no mapping leaves this null and the next line fails; Enterprise
            // Library instead falls back to GenericDatabase for an unmapped provider.
            DbProviderMapping objMapping = objSettings.ProviderMappings.Get(objConnection.ProviderName);
            return (Database)Activator.CreateInstance(Type.GetType(objMapping.DatabaseTypeName, true), objConnection.ConnectionString);
        }

        internal Database CreateDefault()
        {
            return Create(((DatabaseSettings)objSource.GetSection(DatabaseSettings.SECTION_NAME)).DefaultDatabase);
        }
    }

    public static class DatabaseFactory
    {
        /// <summary>
        /// The default database of the default configuration source.
        /// </summary>
        public static Database CreateDatabase()
        {
            return new DatabaseProviderFactory(ConfigurationSourceFactory.Create()).CreateDefault();
        }
    }
}
