// Stand-in for ODP.NET's change notification: each data table's trigger calls
// pg_notify('table_change', <table>); a dependency registered on a command raises OnChange when a
// table that the command's procedure reads changes after the command ran.
using System;
using System.Collections.Generic;
using System.Threading;
using Npgsql;

namespace Oracle.DataAccess.Client
{
    public delegate void OnChangeEventHandler(object sender, OracleNotificationEventArgs eventArgs);

    public class OracleNotificationEventArgs : EventArgs
    {
        public OracleNotificationEventArgs(string strTable)
        {
            ResourceName = strTable;
        }

        /// <summary>
        /// The table that changed.
        /// </summary>
        public string ResourceName { get; private set; }
    }

    public sealed class OracleDependency
    {
        /// <summary>
        /// The procedure's tables, as PostgreSQL records them for a function with an SQL body.
        /// </summary>
        private const string TABLES_SQL =
            "SELECT DISTINCT c.relname FROM pg_depend d " +
            "JOIN pg_proc p ON p.oid = d.objid AND d.classid = 'pg_proc'::regclass " +
            "JOIN pg_class c ON c.oid = d.refobjid AND d.refclassid = 'pg_class'::regclass " +
            "WHERE p.pronamespace = lower($1)::regnamespace AND p.proname = lower($2) AND c.relkind = 'r'";

        private static readonly List<OracleDependency> objRegistered = new List<OracleDependency>();
        private static NpgsqlConnection objListener;

        private readonly OracleCommand objCommand;
        private readonly List<string> objTables = new List<string>();

        public OracleDependency(OracleCommand cmd)
        {
            objCommand = cmd;
            cmd.Dependency = this;
        }

        public event OnChangeEventHandler OnChange;

        /// <summary>
        /// Called by the command just before it runs: from then on, changes are notified.
        /// </summary>
        internal void Register(OracleConnection objConnection, string strProcedure)
        {
            string[] arrName = strProcedure.Split('.');
            using (NpgsqlCommand objQuery = new NpgsqlCommand(TABLES_SQL, objConnection.Connection))
            {
                objQuery.Parameters.AddWithValue(arrName[0]);
                objQuery.Parameters.AddWithValue(arrName[1]);
                using (NpgsqlDataReader objReader = objQuery.ExecuteReader())
                {
                    while (objReader.Read())
                    {
                        objTables.Add(objReader.GetString(0));
                    }
                }
            }
            lock (objRegistered)
            {
                if (objListener == null)
                {
                    StartListener(objConnection.ConnectionString);
                }
                objRegistered.Add(this);
            }
        }

        /// <summary>
        /// From then on, changes are no longer notified.
        /// </summary>
        public void RemoveRegistration(OracleConnection con)
        {
            lock (objRegistered)
            {
                objRegistered.Remove(this);
            }
        }

        /// <summary>
        /// One shared connection listens for every dependency.
        /// </summary>
        private static void StartListener(string strConnectionString)
        {
            objListener = new OracleConnection(strConnectionString).Connection;
            objListener.Open();
            objListener.Notification += (objSender, objArgs) => Dispatch(objArgs.Payload);
            using (NpgsqlCommand objListen = new NpgsqlCommand("LISTEN table_change", objListener))
            {
                objListen.ExecuteNonQuery();
            }
            Thread objThread = new Thread(() =>
            {
                while (true)
                {
                    objListener.Wait();
                }
            });
            objThread.IsBackground = true;
            objThread.Start();
        }

        private static void Dispatch(string strTable)
        {
            List<OracleDependency> objChanged;
            lock (objRegistered)
            {
                objChanged = objRegistered.FindAll(objDependency => objDependency.objTables.Contains(strTable));
                objRegistered.RemoveAll(objDependency => objChanged.Contains(objDependency) && objDependency.objCommand.Notification.IsNotifiedOnce);
            }
            foreach (OracleDependency objDependency in objChanged)
            {
                OnChangeEventHandler objHandler = objDependency.OnChange;
                if (objHandler != null)
                {
                    objHandler(objDependency, new OracleNotificationEventArgs(strTable));
                }
            }
        }
    }
}
