/*
 * Returns the customer-master list, read from the application cache when its key is valid and from
 * the data-access object otherwise, and optionally sorted by a string key the caller supplies. The
 * data-access object is obtained once in the constructor via the admin DAL factory, and it is used
 * only when the cache is not valid. Exceptions are passed to HandleCacheLayerException. After that
 * the method returns the collection as far as it got, possibly null.
 */
using Infra.Helper.ApplicationCache;
using Infra.Helper.ApplicationException;
using Infra.Helper.ApplicationLog;
using Infra.Helper.Common;
using SyleNia.Lib.Admin.LibAdminDAL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibDALFactory;
using SyleNia.Lib.Utility.LibUtility;
using System;
using System.Linq;

namespace SyleNia.Lib.Admin.LibAdminCL
{
    public class CustMasterCL : ICustMasterCL, ICache<CustMasterBO>
    {
        /// <summary>
        /// Holds the object returned by GetCustMaterDALPriovider.
        /// </summary>
        private ICustMasterDao objWebUsersDao;
        public CustMasterCL()
        {
            AdminDALFactory objFactory = AppDALFactory.GetAdminDALPriovider();
            objWebUsersDao = objFactory.GetCustMaterDALPriovider();
        }

        private EntityCollection<CustMasterBO> ReadAllCustomerFromCache()
        {
            EntityCollection<CustMasterBO> objCustomers = null;
            string strCacheKey = SyleNiaConfigManager.GetCustMasterCacheName();
            if (CacheManager.IsValidCache(strCacheKey))
            {
                objCustomers = CacheManager.GetData(strCacheKey) as EntityCollection<CustMasterBO>;
                LoggerUtil.LogInformation(100, 1, "Customer Cache", "Fetched from customer master cache - " + strCacheKey + "- Logged from CL Layer");
            }
            else
            {
                LoggerUtil.LogWarning(100, 1, "Customer Cache", "Customer Cache Empty - " + strCacheKey + "- Logged from CL Layer");
                // The true argument is passed through unchanged, and the result is not written
                // back to the cache here.
                objCustomers = objWebUsersDao.ReadAll(true);
            }
            return objCustomers;
        }

        public EntityCollection<CustMasterBO> ReadAllCacheData(Func<CustMasterBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc)
        {
            EntityCollection<CustMasterBO> objCustomers = null;
            try
            {
                objCustomers = ReadAllCustomerFromCache();

                #region Sorting

                if (objSortExpression != null)
                {
                    // OrderBy and OrderByDescending are stable, so customers with equal keys keep
                    // their read order. Each sort yields a new collection via ToList and
                    // ToEntityCollection.
                    if (objOrderByOption == OrderByOption.Asc)
                        objCustomers = objCustomers.OrderBy(objSortExpression).ToList().ToEntityCollection();
                    if (objOrderByOption == OrderByOption.Desc)
                        objCustomers = objCustomers.OrderByDescending(objSortExpression).ToList().ToEntityCollection();
                }

                #endregion
            }
            catch (Exception ex)
            {
                ex.HandleCacheLayerException(true);
            }
            return objCustomers;
        }
    }
}
