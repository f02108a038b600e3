using System;
using System.Collections.Generic;
using Infra.Helper.Common;
using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Oracle.DataAccess.Client;
using System.Data;
using System.Linq;
using System.Transactions;
using Infra.Helper.ApplicationCache;
using System.Data.SqlClient;
using System.IO;
using System.Data.Common;


namespace Infra.Helper.DataAccess
{
    /// <summary>
    /// This util class provides the interface to pass parameters as name, type, value
    /// during the call of database procedure from UI, BL or CL tier
    /// </summary>
    /// <example>
    /// List&lt;DBParam&gt; objParamLst=new List&lt;DBParam&gt;();
    /// objParamLst.Add(new DBParam("as", DbType.String,"sds"))        
    /// </example>
    public sealed class DBHelper
    {
        /// <summary>
        /// This method is useful to create Database Enterprise object
        /// While creating programatically part of configuration seciton we are
        /// reading and assign them to respecitve objects
        /// </summary>
        /// <returns></returns>
        public static Database CreateDatabase(DBCon objConn)
        {
            // With a null connection the default database from the application configuration is
            // used; otherwise a configuration is built in memory for the given credentials.
            Database db = null;
            //IF IT IS NULL THEN ASUMPTION IS MADE ON THE DEFAULT CONNECTION
            if (objConn == null)
            {
                db = DatabaseFactory.CreateDatabase();
            }
            else
            {
                // Maps the ODP.NET provider name to the extender OracleDatabase class so
                // Enterprise Library creates that type instead of its generic database.
                DbProviderMapping objProviderMapping = new DbProviderMapping("Oracle.DataAccess.Client", "EnterPrise.Library.Extender.DataAccessBlock.OracleDatabase, EnterPrise.Library.Extender.DataAccessBlock");
                ConnectionStringsSection ConnStringSec = new ConnectionStringsSection();
                ConnStringSec.ConnectionStrings.Add(new ConnectionStringSettings("DBConnectionString", objConn.GetConnectionString(), "Oracle.DataAccess.Client"));
                DatabaseSettings settings = new DatabaseSettings();
                settings.ProviderMappings.Add(objProviderMapping);
                // The name "DBConnectionString" must match the connection string added above and
                // the name passed to Create below.
                settings.DefaultDatabase = "DBConnectionString";

                DictionaryConfigurationSource dictionarySourceConfiguration = new DictionaryConfigurationSource();
                dictionarySourceConfiguration.Add("dataConfiguration", settings);
                dictionarySourceConfiguration.Add("connectionStrings", ConnStringSec);

                DatabaseProviderFactory dpf = new DatabaseProviderFactory(dictionarySourceConfiguration);
                // A new factory and configuration are built on every call, so each command pays
                // this setup cost.
                db = dpf.Create("DBConnectionString");
            }

            return db;
        }

        /// <summary>
        /// This executes a query which returns the Reader.
        /// Caller of this is mainly convert.ToBO(IDataReader objReader) method
        /// which converts Business object or DataTable to a IDataReader object
        /// </summary>
        /// <param name="strDBPkg">db procedure</param>
        /// <returns>IDataReader</returns>
        public static IDataReader ExecuteReader(string strDBPkg, DBCon objConn = null)
        {
            Database db = CreateDatabase(objConn);
            DbCommand objCmd = db.GetStoredProcCommand(strDBPkg);
            objCmd.CommandType = CommandType.StoredProcedure;
            // The reader is returned open and the command is not disposed; the caller must close
            // the reader to release the connection.
            return db.ExecuteReader(objCmd);
        }

        public static IDataReader ExecuteReader(string strDBPkg, List<DBParam> objDbParamLst, DBCon objConn = null)
        {
            Database db = CreateDatabase(objConn);
            DbCommand objCmd = db.GetStoredProcCommand(strDBPkg);
            objCmd.CommandType = CommandType.StoredProcedure;
            /*Attaching DB parameter to the procedure*/
            AttachParameters(db, objCmd, objDbParamLst);
            return db.ExecuteReader(objCmd);
        }

        public static IDataReader ExecuteReader(string strDBPkg, DBParam objDbParam, DBCon objConn = null)
        {
            Database db = CreateDatabase(objConn);
            DbCommand objCmd = db.GetStoredProcCommand(strDBPkg);
            objCmd.CommandType = CommandType.StoredProcedure;
            AttachParameter(db, objCmd, objDbParam);
            return db.ExecuteReader(objCmd);
        }

        public static IDataReader ExecuteReader(string strDBPkg, ODPNetCacheDependency objCacheDepedency, DBCon objConn = null)
        {
            Database db = CreateDatabase(objConn);
            DbCommand objCmd = db.GetStoredProcCommand(strDBPkg);
            objCmd.CommandType = CommandType.StoredProcedure;
            // The dependency is attached before execution because Oracle registers change
            // notification only for commands run after it is set up.
            objCacheDepedency.Command = objCmd;
            return db.ExecuteReader(objCmd);
        }


        public static IDataReader ExecuteReader(string strDBPkg, DBParam objDbParam, ODPNetCacheDependency objCacheDepedency, DBCon objConn = null)
        {
            Database db = CreateDatabase(objConn);
            DbCommand objCmd = db.GetStoredProcCommand(strDBPkg);
            objCmd.CommandType = CommandType.StoredProcedure;
            objCacheDepedency.Command = objCmd;
            AttachParameter(db, objCmd, objDbParam);
            return db.ExecuteReader(objCmd);
        }

        public static IDataReader ExecuteReader(string strDBPkg, List<DBParam> objDbParamLst, ODPNetCacheDependency objCacheDepedency, DBCon objConn = null)
        {
            Database db = CreateDatabase(objConn);
            DbCommand objCmd = db.GetStoredProcCommand(strDBPkg);
            objCmd.CommandType = CommandType.StoredProcedure;
            objCacheDepedency.Command = objCmd;
            AttachParameters(db, objCmd, objDbParamLst);
            return db.ExecuteReader(objCmd);
        }

        /// <summary>
        /// This executes a dabase query and maps back to value
        /// It updates the database and the return the number of recoreds affected
        /// </summary>
        /// <param name="strDBPkg"></param>
        /// <param name="objParam"></param>
        public static int ExecuteNonQuery(string strDBPkg, DBParam objParam, DBCon objConn = null)
        {
            Database db = CreateDatabase(objConn);
            using (DbCommand objCmd = db.GetStoredProcCommand(strDBPkg))
            {
                objCmd.CommandType = CommandType.StoredProcedure;
                /*Attaching DB parameter to the procedure*/
                AttachParameter(db, objCmd, objParam);
                // Out parameter values are not copied back in this overload; use the list overload
                // to read them.
                return db.ExecuteNonQuery(objCmd);
            }
        }

        public static int ExecuteNonQuery(string strDBPkg, List<DBParam> objDbParamLst, DBCon objConn = null)
        {
            Database db = CreateDatabase(objConn);
            int val = 0;
            using (DbCommand objCmd = db.GetStoredProcCommand(strDBPkg))
            {
                objCmd.CommandType = CommandType.StoredProcedure;
                /*Attaching DB parameter to the procedure*/
                AttachParameters(db, objCmd, objDbParamLst);
                /*Get all the Out Parameter value to their corresponding property value*/
                val = db.ExecuteNonQuery(objCmd);
                // Out values are read only after execution, because before that the parameters
                // hold no result.
                GetOutParameterValue(db, objCmd, objDbParamLst);
                return val;
            }
        }

        /// <summary>
        /// Executes the procedure once per item; with the flag set, all calls run inside one
        /// transaction scope.
        /// </summary>
        public static int ExecuteNonQuery<T>(EntityCollection<T> objCols, string strUdtName, string strDBPkg, bool blnIsTransactionRequired)
        {
            int val = 0;
            if (blnIsTransactionRequired)
            {
                //Calling in transaction mode
                val = ExecuteNonQueryWithTransaction(objCols, strUdtName, strDBPkg);
            }
            else
            {
                //Calling in non-transaction mode
                val = ExecuteNonQuery(objCols, strUdtName, strDBPkg);
            }
            return val;
        }

        #region Private Members

        /// <summary>
        /// Gets the Output parameter values from Datebase execution
        /// and map them to there corresponding properties
        /// </summary>
        /// <param name="objlDb">Database object which has been created usingfactory</param>
        /// <param name="objCmd">dbCommand Object</param>
        /// <param name="objDbParamLst">List dbparam object passed to the procedure</param>
        /// <returns></returns>
        private static void GetOutParameterValue(Database objlDb, DbCommand objCmd, List<DBParam> objDbParamLst)
        {
            foreach (DBParam obj in objDbParamLst)
            {
                // Only out parameters are updated; in parameters and UDT parameters keep the
                // values the caller supplied.
                if (obj.ParamDirection == DBParamDirection.OutParameter)
                {
                    obj.ParamValue = objlDb.GetParameterValue(objCmd, obj.ParamName);
                }
            }
        }

        /// <summary>
        /// Abstracts whether the paramter is UDT type or not and attaches the paramter based on
        /// its param meter direction.
        /// </summary>
        /// <param name="objlDb">Database object which has been created using factory</param>
        /// <param name="objCmd">Dbcommand objec, whose parameter we wuld be adding</param>
        /// <param name="objParam">paramter to be added to the command object</param>
        private static void AttachParameter(Database objlDb, DbCommand objCmd, DBParam objParam)
        {

            // A UDT name means the value goes through a raw OracleParameter, because the Database
            // helpers cannot bind Oracle object types.
            if (string.IsNullOrEmpty(objParam.UdtTypeName))
            {

                // Parameters that are neither in nor out are added by neither branch and so are
                // left off the command without an error.
                if (objParam.ParamDirection == DBParamDirection.InParameter)
                {
                    AttchInParameter(objlDb, objCmd, objParam);
                }

                //Add out parameters
                if (objParam.ParamDirection == DBParamDirection.OutParameter)
                {
                    AttchOutParameter(objlDb, objCmd, objParam);
                }
            }
            else
            {
                //Attach User defined type(UDT) parameters
                AttachOracleParameter(objCmd, objParam);
            }
        }

        /// <summary>
        /// Addes a IN paramter to the Database procedure
        /// </summary>
        /// <param name="objlDb">Database object which has been created using factory</param>
        /// <param name="objCmd">Dbcommand objec, whose parameter we wuld be adding</param>
        /// <param name="objParam">paramter to be added to the command object</param>
        private static void AttchInParameter(Database objlDb, DbCommand objCmd, DBParam objParam)
        {
            objlDb.AddInParameter(objCmd, objParam.ParamName, objParam.ParamValType, objParam.ParamValue);
        }

        /// <summary>
        /// Addes a OUT paramter to the Database procedure
        /// </summary>
        /// <param name="objlDb">Database object which has been created using factory</param>
        /// <param name="objCmd">Dbcommand objec, whose parameter we wuld be adding</param>
        /// <param name="objParam">paramter to be added to the command object</param>
        private static void AttchOutParameter(Database objlDb, DbCommand objCmd, DBParam objParam)
        {
            // String out parameters get a buffer of 1000 characters; longer output is cut off or
            // fails at the provider. Other types pass Int32.MaxValue as the size.
            int val = (objParam.ParamValType == DbType.String) ? 1000 : Int32.MaxValue;
            objlDb.AddOutParameter(objCmd, objParam.ParamName, objParam.ParamValType, val);
        }

        /// <summary>
        /// Adds the User defined type(UDT) object to the database
        /// </summary>
        /// <param name="objCmd">Dbcommand objec, whose parameter we wuld be adding</param>
        /// <param name="objParam">paramter to be added to the command object</param>
        private static void AttachOracleParameter(DbCommand objCmd, DBParam objParam)
        {
            // Not disposed here: the command still sends it when it runs.
            OracleParameter objOracleParam = new OracleParameter();
            // A positive ArrayBindSize binds the value as an Oracle collection; zero or less
            // binds a single object.
            if (objParam.ArrayBindSize > 0)
            {
                objOracleParam.OracleDbType = OracleDbType.Array;
                objOracleParam.ArrayBindSize = new int[objParam.ArrayBindSize];
            }
            else
            {
                objOracleParam.OracleDbType = OracleDbType.Object;
            }
            objOracleParam.UdtTypeName = objParam.UdtTypeName;
            objOracleParam.Value = objParam.ParamValue;
            // UDT parameters are always sent as input; their values are never read back.
            objOracleParam.Direction = ParameterDirection.Input;
            objCmd.Parameters.Add(objOracleParam);
        }


        /// <summary>
        /// THis method calls the AttachParameter with chaning the method signature
        /// </summary>
        /// <param name="objlDb">Database object which has been created using factory</param>
        /// <param name="objCmd">Dbcommand objec, whose parameter we wuld be adding</param>
        /// <param name="objDbParamLst">collection of paramter to be added to the command object</param>
        private static void AttachParameters(Database objlDb, DbCommand objCmd, List<DBParam> objDbParamLst)
        {
            // Parameters are added in list order, which matters when the provider binds by
            // position.
            foreach (DBParam objParam in objDbParamLst)
            {
                AttachParameter(objlDb, objCmd, objParam);
            }
            return;
        }

        /// <summary>
        /// Loops through the UserDefinedType (UDT) collection
        /// inserts the records in the database one by one
        /// </summary>
        /// <typeparam name="T">Type of the obje (This is generic call which can have anytype of collection)</typeparam>
        /// <param name="objCols">Collection of UDT objects </param>
        /// <param name="strUdtName">Name of the User defined type</param>
        /// <param name="strDBPkg">Name of the UDT procedure</param>
        private static int ExecuteNonQuery<T>(EntityCollection<T> objCols, string strUdtName, string strDBPkg)
        {
            DBParam objParam = null;
            int intExecuteResolve = 0;
            object obj;
            foreach (T var in objCols)
            {
                obj = var;
                objParam = new DBParam(strUdtName, obj);
                // Each item runs as a separate call, so a failure partway leaves earlier items
                // committed. Only the last call's affected-row count is returned; 0 when the
                // collection is empty.
                intExecuteResolve = ExecuteNonQuery(strDBPkg, objParam, null);
            }
            return intExecuteResolve;
        }

        /// <summary>
        /// Loops through the collection and execute the UserDefinedType (UDT) to insert the records.
        /// </summary>
        /// <typeparam name="T">Type of the obje (This is generic call which can have anytype of collection)</typeparam>
        /// <param name="objCols">Collection of UDT objects </param>
        /// <param name="strUdtName">Name of the User defined type</param>
        /// <param name="strDBPkg">Name of the UDT procedure</param>
        private static int ExecuteNonQueryWithTransaction<T>(EntityCollection<T> objCols, string strUdtName, string strDBPkg)
        {
            DBParam objParam = null;
            int intExecuteResolve = 0;
            //Here transaction comes whenever there is any insert/update/delete
            //under this transaction scope object
            using (TransactionScope ts = new TransactionScope())
            {
                object obj;
                foreach (T var in objCols)
                {
                    obj = var;
                    objParam = new DBParam(strUdtName, obj);
                    intExecuteResolve = ExecuteNonQuery(strDBPkg, objParam, null);
                }
                ts.Complete();
            }
            // Returns the affected-row count of the last item only, not the total.
            return intExecuteResolve;
        }

        #endregion Private Members
    }
}
