/*
 * Reads the web users collection cache-first. The constructor gets a DAO from the admin DAL
 * factory. The private reader returns the cached collection when the configured cache key is
 * valid, and otherwise reads from the DAO. The public method can then sort that result, and it
 * passes any error from the read or the sort to the exception manager.
 */
namespace SyleNia.Lib.Admin.LibAdminCL
{
    #region Using

    using System;
    using System.Linq;
    using Infra.Helper.ApplicationCache;
    using Infra.Helper.ApplicationException;
    using Infra.Helper.ApplicationLog;
    using Infra.Helper.Common;
    using SyleNia.Lib.Admin.LibAdminDAL;
    using SyleNia.Lib.BO.LibBO;
    using SyleNia.Lib.Factory.LibDALFactory;
    using SyleNia.Lib.Utility.LibUtility;

    #endregion

    public class WebUsersCL : IWebUsersCL
    {
        #region PrivateVariables

        /// <summary>
        /// Assigned once in the constructor; used only when the cache key is not valid.
        /// </summary>
        private IWebUsersDao objWebUsersDao;
        #endregion PrivateVariables

        #region Constructor
        public WebUsersCL()
        {
            AdminDALFactory objAdminDALFactor = AppDALFactory.GetAdminDALPriovider();
            objWebUsersDao = objAdminDALFactor.GetWebUserDALPriovider();
        }
        #endregion

        #region PrivateMethods
        private EntityCollection<WebUsersBO> ReadAllWebUsersFromCache()
        {
            EntityCollection<WebUsersBO> objWebUsers = null;

            // retrieve application-level data from the cache
            string cacheKey = SyleNiaConfigManager.GetWebUsersCacheName();
            if (CacheManager.IsValidCache(cacheKey))
            {
                // fetched from the cache
                objWebUsers = CacheManager.GetData(cacheKey) as EntityCollection<WebUsersBO>;
                LoggerUtil.LogInformation(100, 1, "User Cache", "Fetched from User Cache - " + cacheKey + "- Logged from CL Layer");
            }
            else
            {
                LoggerUtil.LogWarning(100, 1, "User Cache", "User Cache Empty - " + cacheKey + "- Logged from CL Layer");
                // fetched from the database
                objWebUsers = objWebUsersDao.ReadAll(true);
            }
            return objWebUsers;
        }
        #endregion PrivateMethods

        #region ICache Implementation
        public EntityCollection<WebUsersBO> ReadAllCacheData(Func<WebUsersBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.ASC)
        {
            EntityCollection<WebUsersBO> objWebUsers = null;

            try
            {
                objWebUsers = ReadAllWebUsersFromCache();

                // With no sort key, the collection keeps the order it came back in.
                if (objSortExpression != null)
                {
                    // ASC and DESC are checked separately, so any other option value leaves the
                    // collection unsorted. OrderBy builds a new sequence, so the cached collection
                    // itself is not reordered.
                    if (objOrderByOption == OrderByOption.ASC)
                        objWebUsers = objWebUsers.OrderBy(objSortExpression).ToList().ToEntityCollection<WebUsersBO>();

                    if (objOrderByOption == OrderByOption.DESC)
                        objWebUsers = objWebUsers.OrderByDescending(objSortExpression).ToList().ToEntityCollection<WebUsersBO>();
                }
            }
            catch (Exception ex)
            {
                // If the handler returns instead of rethrowing, the method returns whatever was
                // assigned before the failure: an unsorted collection, or null.
                ExceptionManager.HandleCacheLayerException(ex, true);
            }
            return objWebUsers;
        }
        #endregion ICache Implementation
    }
}
