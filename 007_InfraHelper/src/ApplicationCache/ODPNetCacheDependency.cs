/*
 * Ties an ASP.NET cache entry to an Oracle change notification. An OracleDependency is bound to a
 * command given through the constructor or the Command setter, and each database change event is
 * passed on as NotifyDependencyChanged, which invalidates the entry. DBHelper's ExecuteReader
 * overloads set Command before running the command, which is the order the binding needs.
 */
using System;
using Oracle.DataAccess.Client;
using System.Web.Caching;
using System.Data.Common;

namespace Infra.Helper.ApplicationCache
{
    public class ODPNetCacheDependency : CacheDependency
    {
        private OracleCommand objoraCommand;
        private OracleDependency objDependency;

        public ODPNetCacheDependency() : base()
        { }
        public ODPNetCacheDependency(DbCommand objCommand): base()
        {
            CinfigureCache(objCommand);
        }

        public DbCommand Command
        {
            set
            {
                CinfigureCache(value);
            }
        }

        public void CinfigureCache(DbCommand objCommand)
        {
            // The cast throws InvalidCastException for any DbCommand that is not an OracleCommand.
            objoraCommand = (OracleCommand)objCommand;
            objDependency = new OracleDependency(objoraCommand);
            // False keeps the registration alive after the first change, so later changes also
            // notify.
            objoraCommand.Notification.IsNotifiedOnce = false;
            objDependency.OnChange += new OnChangeEventHandler(OnDatabaseNotification);
        }

        public void OnDatabaseNotification(object src, OracleNotificationEventArgs arg)
        {
            NotifyDependencyChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called when the cache entry goes: the database registration and its listener go too.
        /// </summary>
        protected override void DependencyDispose()
        {
            if (objDependency != null)
            {
                // Unsubscribing with a new delegate works because delegates compare equal by
                // target and method.
                objDependency.OnChange -= new OnChangeEventHandler(OnDatabaseNotification);
                // The registration is removed over a fresh connection built from the command's
                // connection string, and the using block closes it again.
                using (OracleConnection objConnection = new OracleConnection(objoraCommand.Connection.ConnectionString))
                {
                    objConnection.Open();
                    objDependency.RemoveRegistration(objConnection);
                }
            }
            base.DependencyDispose();
        }
    }
}
