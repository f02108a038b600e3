/*
 * Reads every customer master row through the ReadAllCustomer procedure of ASP_ADMIN_PKS. ReadAll
 * chooses between a plain read and one that also stores the result in the application cache under
 * the customer master cache name. Both paths fill a new collection row by row with ConvertToBO,
 * log a warning on an empty result, and hand any exception to the data-layer handler before
 * returning the collection.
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
    /// Provides methods to retrieve database records of CustMaster.
    /// </summary>
    public class CustMasterDao : ICustMasterDao
    {

        #region Private methods
        /// <summary>
        /// Method reads all customers from the database with OracleCacheDependency
        /// </summary>
        /// <returns>EntityCollection containing all customers in the table</returns>
        private EntityCollection<CustMasterBO> ReadAllWithCaheDependency()
        {
            // The collection exists before the try block, so a failure that the handler absorbs
            // still yields a non-null result.
            EntityCollection<CustMasterBO> objCustMasterCols = new EntityCollection<CustMasterBO>();
            try
            {
                // This dependency object is passed both to the reader call and to the later cache
                // insert, linking the cached entry to what was registered for this query.
                ODPNetCacheDependency objODPCacheDependency = new ODPNetCacheDependency();
                using (IDataReader objDataReader = DBHelper.ExecuteReader(
                                                  "ASP_ADMIN_PKS.ReadAllCustomer",
                                                  objODPCacheDependency
                                                  ))
                {
                    while (objDataReader.Read())
                    {
                        CustMasterBO objWebUsersBO = new CustMasterBO();
                        // Each row is copied into a fresh CustMasterBO by ConvertToBO before the
                        // object is added to the collection.
                        Utility.ConvertToBO(objDataReader, objWebUsersBO);
                        objCustMasterCols.Add(objWebUsersBO);
                    }
                }

                // An empty result is only logged and never cached, so later cached calls go back
                // to the database until rows exist.
                if (objCustMasterCols.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "Web User List", "Web User List returns (0) record - Logged from WebUsersDao");
                else
                {
                    CacheManager.Insert(SyleNiaConfigManager.GetCustMasterCacheName(),
                                        objCustMasterCols,
                                        objODPCacheDependency
                                        );
                    LoggerUtil.LogInformation(100, 1, "Web User Cache", "Web User Cache Created - " + SyleNiaConfigManager.GetCustMasterCacheName() + "- Logged from WebUserDao");
                }

            }
            catch (Exception exp)
            {
                // If the handler returns rather than throws, the rows read before the failure are
                // returned.
                ExceptionManager.HandleDataLayerException(exp, true);
            }
            return objCustMasterCols;
        }


        /// <summary>
        /// Method reads all customers with no OracleCacheDependency
        /// </summary>
        /// <returns>EntityCollection containing all customers in the table</returns>
        private EntityCollection<CustMasterBO> ReadAllWithNoCacheDependency()
        {
            EntityCollection<CustMasterBO> objCustMasterCols = new EntityCollection<CustMasterBO>();
            try
            {
                // The same procedure runs here without a dependency object, and the result is
                // never put in the cache.
                using (IDataReader objDataReader = DBHelper.ExecuteReader(
                                                  "ASP_ADMIN_PKS.ReadAllCustomer"
                                                  ))
                {
                    while (objDataReader.Read())
                    {
                        CustMasterBO objWebUsersBO = new CustMasterBO();
                        Utility.ConvertToBO(objDataReader, objWebUsersBO);
                        objCustMasterCols.Add(objWebUsersBO);
                    }
                }

                if (objCustMasterCols.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "Web User List", "Web User List returns (0) record - Logged from WebUserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }
            return objCustMasterCols;
        }

        #endregion


        #region Implementation of IDataAccessRead
        /// <summary>
        /// Returns all customers.
        /// </summary>
        public EntityCollection<CustMasterBO> ReadAll(bool blnIsCacheRequired = false)
        {
            // The flag defaults to false, so callers get an uncached read unless they ask for
            // caching.
            return blnIsCacheRequired ? ReadAllWithCaheDependency() : ReadAllWithNoCacheDependency();
        }
        #endregion Implementation of IDataAccessRead
    }
}
