/*
 * Loads all web user rows from the stored procedure ASP_ADMIN_PKS.ReadAllUser into a collection
 * with one WebUsersBO per row. ReadAll routes to one of two private readers. Both share the query
 * and the row mapping. The cached reader also attaches a dependency to the query and, when at
 * least one row comes back, stores the collection in the application cache under the web users
 * cache name. Zero rows produce only a warning log entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Infra.Helper.DataAccess;
using SyleNia.Lib.BO.LibBO;
using Infra.Helper.Common;
using Infra.Helper.ApplicationLog;
using SyleNia.Lib.Utility.LibUtility;
using Infra.Helper.ApplicationCache;
using Infra.Helper.ApplicationException;

namespace SyleNia.Lib.Admin.LibAdminDAL
{
    internal class WebUsersDao: IWebUsersDao
    {
        #region Private API's


        private EntityCollection<WebUsersBO> ReadAllWithCaheDependency()
        {
            EntityCollection<WebUsersBO> objEntityCollection = new EntityCollection<WebUsersBO>();
            try
            {
                // This one dependency instance is passed to the reader call and then to the cache
                // insert, so the cached collection is linked to the query that produced it.
                ODPNetCacheDependency objCacheDependency = new ODPNetCacheDependency();
                using (IDataReader dataReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.ReadAllUser", objCacheDependency))
                {
                    while (dataReader.Read())
                    {
                        WebUsersBO objWebUsersBO = new WebUsersBO();

                        // Maps the columns of the current row onto the new WebUsersBO.
                        Infra.Helper.Common.Utility.ConvertToBO(dataReader, objWebUsersBO);

                        objEntityCollection.Add(objWebUsersBO);
                    }
                }

                // An empty list is not cached, so the next cached request goes back to the
                // database.
                if (objEntityCollection.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "Web User List", "Web User List returns (0) record - Logged from WebUsersDao");
                else
                {
                    CacheManager.Insert(SyleNiaConfigManager.GetWebUsersCacheName(), objEntityCollection, objCacheDependency);
                    LoggerUtil.LogInformation(100, 1, "Web User Cache", "Web User Cache Created - " + SyleNiaConfigManager.GetUserCacheName() + "- Logged from WebUserDao");
                }
            }
            catch (Exception ex)
            {
                // Errors from the query, the mapping or the cache insert all go to the shared
                // data-layer handler; if it returns, the rows read so far are returned.
                ExceptionManager.HandleDataLayerException(ex, true);
            }

            return objEntityCollection;
        }


        /// <summary>
        /// The same read as the cached version, with no dependency and no cache write.
        /// </summary>
        private EntityCollection<WebUsersBO> ReadAllWithNoCacheDependency()
        {
            EntityCollection<WebUsersBO> objEntityCollection = new EntityCollection<WebUsersBO>();
            try
            {
                using (IDataReader dataReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.ReadAllUser"))
                {
                    while (dataReader.Read())
                    {
                        WebUsersBO objWebUsersBO = new WebUsersBO();

                        Infra.Helper.Common.Utility.ConvertToBO(dataReader, objWebUsersBO);

                        objEntityCollection.Add(objWebUsersBO);
                    }
                }

                if (objEntityCollection.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "Web User List", "Web User List returns (0) record - Logged from WebUserDao");


            }
            catch (Exception ex)
            {
                ExceptionManager.HandleDataLayerException(ex, true);
            }

            return objEntityCollection;
        }
        #endregion 


        #region IWebUsersDao Members

        /// <summary>
        /// Because the flag defaults to false, omitting the argument bypasses the cache entirely.
        /// </summary>
        public Infra.Helper.Common.EntityCollection<SyleNia.Lib.BO.LibBO.WebUsersBO> ReadAll(bool blnIsCacheRequired = false)
        {
            return blnIsCacheRequired ? ReadAllWithCaheDependency() : ReadAllWithNoCacheDependency();
        }

        #endregion
    }
}
