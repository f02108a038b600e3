/*
 * Reads the company user list through the ReadAllUser procedure of ASP_ADMIN_PKS. GetUsers chooses
 * between a plain read and a read that also stores the result in the application cache, and its
 * flag defaults to the cached path. Both paths build a new collection one row at a time, log a
 * warning when no row comes back, and pass any exception to the data-layer exception handler
 * before returning the collection. Only the cached path writes to the cache, and only when at
 * least one row was read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SyleNia.Lib.BO.LibBO;
using Infra.Helper.ApplicationLog;
using Infra.Helper.Common;
using Infra.Helper.ApplicationException;
using Infra.Helper.ApplicationCache;
using Infra.Helper.DataAccess;
using SyleNia.Lib.Utility.LibUtility;

namespace SyleNia.Lib.Admin.LibAdminDAL
{
    using Utility = Infra.Helper.Common.Utility;

    /// <summary>
    /// Provides methods to retrieve database records of company users.
    /// </summary>
    internal class CompanyAdminDao : ICompanyAdminDao
    {  
        #region Public methods

        /// <summary>
        /// Returns users.
        /// </summary>
        /// <returns>The collection of CompanyUserBO objects.</returns>
        public EntityCollection<CompanyUserBO> GetUsers(bool blnIsCacheRequired = true)
        {
            // With the default true, the call queries the database and, when the result is not
            // empty, writes the user cache entry. Pass false to get a fresh list without touching
            // the cache.
            return blnIsCacheRequired ? ReadAllWithCaheDependency() : ReadAllWithNoCacheDependency();
        }

        #endregion

        #region IDataAccessRead<CompanyAdminBO> Members

        public EntityCollection<CompanyAdminBO> ReadAll(bool blnIsCacheRequired = false)
        {
            throw new NotImplementedException();
        }

        public Tuple<EntityCollection<CompanyAdminBO>, int> ReadAll(int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            throw new NotImplementedException();
        }

        public EntityCollection<CompanyAdminBO> ReadByQuery(FilterParamCollection objFilterParams)
        {
            throw new NotImplementedException();
        }

        public Tuple<EntityCollection<CompanyAdminBO>, int> ReadByQuery(FilterParamCollection objFilterParams, int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Method reads all users from the database with OracleCacheDependency
        /// </summary>
        /// <returns>EntityCollection containing all users in the table</returns>
        private EntityCollection<CompanyUserBO> ReadAllWithCaheDependency()
        {
            // The collection is created before the try block, so an empty collection can still be
            // returned if the read fails and the handler does not throw.
            EntityCollection<CompanyUserBO> objCompanyUserCols = new EntityCollection<CompanyUserBO>();
            try
            {
                // The same dependency object is given to the reader call and then to
                // CacheManager.Insert, which ties the cache entry to the dependency registered
                // while this query runs.
                ODPNetCacheDependency objODPCacheDependency = new ODPNetCacheDependency();
                using (IDataReader objDataReader = DBHelper.ExecuteReader(
                                                  "ASP_ADMIN_PKS.ReadAllUser",
                                                  objODPCacheDependency
                                                  ))
                {
                    while (objDataReader.Read())
                    {
                        CompanyUserBO objCompanyUserBO = new CompanyUserBO();
                        // Columns are mapped here by name instead of through ConvertToBO. ToString
                        // turns a database null into an empty string, but Convert.ToInt64 on a
                        // null WEB_USER_UID throws InvalidCastException, which lands in the catch
                        // block.
                        objCompanyUserBO.LAST_NAME = objDataReader["LAST_NAME"].ToString();
                        objCompanyUserBO.FIRST_NAME = objDataReader["FIRST_NAME"].ToString();
                        objCompanyUserBO.WEB_USER_UID = Convert.ToInt64(objDataReader["WEB_USER_UID"]);
                        objCompanyUserBO.EMAIL_ADDR = objDataReader["EMAIL_ADDR"].ToString();
                        objCompanyUserCols.Add(objCompanyUserBO);
                    }
                }
                // An empty list is logged and not cached, so the next cached call reads the
                // database again.
                if (objCompanyUserCols.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "User List", "User List returns (0) record - Logged from UserDao");
                else
                {
                    // The entry is stored under the configured user cache name, the same name that
                    // UserDao uses for its cached read.
                    CacheManager.Insert(SyleNiaConfigManager.GetUserCacheName(),
                                        objCompanyUserCols,
                                        objODPCacheDependency
                                        );
                    LoggerUtil.LogInformation(100, 1, "User Cache", "User Cache Created - " + SyleNiaConfigManager.GetUserCacheName() + "- Logged from UserDao");
                }

            }
            catch (Exception exp)
            {
                // If the handler returns instead of throwing, the caller gets whatever rows were
                // added before the failure, possibly none.
                ExceptionManager.HandleDataLayerException(exp, true);
            }
            return objCompanyUserCols;
        }


        /// <summary>
        /// Method reads all users with no OracleCacheDependency
        /// </summary>
        /// <returns>EntityCollection of  Users in the table</returns>
        public EntityCollection<CompanyUserBO> ReadAllWithNoCacheDependency()
        {
            EntityCollection<CompanyUserBO> objCompanyUserCols = new EntityCollection<CompanyUserBO>();
            try
            {
                using (IDataReader objDataReader = DBHelper.ExecuteReader(
                                                  "ASP_ADMIN_PKS.ReadAllUser"
                                                  ))
                {
                    while (objDataReader.Read())
                    {
                        CompanyUserBO objCompanyUserBO = new CompanyUserBO();
                        // ConvertToBO fills the object from the current reader row, so the mapping
                        // here depends on that helper and not on the explicit column list used by
                        // the cached path.
                        Utility.ConvertToBO(objDataReader, objCompanyUserBO);
                        objCompanyUserCols.Add(objCompanyUserBO);
                    }
                }

                // Nothing is cached on this path, whatever the row count.
                if (objCompanyUserCols.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "User List", "User List returns (0) record - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }
            return objCompanyUserCols;
        }

        #endregion
    }
}
