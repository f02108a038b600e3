/*
 * Supplies the make-master list. It reads the list from the application cache when the configured
 * make-master key is valid, and otherwise from the make-master data-access object, then optionally
 * sorts it by a string key. The constructor fetches that data-access object once through the admin
 * DAL factory. Errors during reading or sorting go to HandleCacheLayerException, and the method
 * returns whatever collection had been built, which may be null.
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
    public class MakeMasterCL : IMakeMasterCL, ICache<MakeMasterBO>
    {
        private IMakeMasterDao objMakeMasterDao;
        public MakeMasterCL()
        {
            AdminDALFactory objFactory = AppDALFactory.GetAdminDALPriovider();
            objMakeMasterDao = objFactory.GetMakeMaterDALPriovider();
        }

        private EntityCollection<MakeMasterBO> ReadAllCustomerFromCache()
        {
            EntityCollection<MakeMasterBO> objMakers = null;
            string strCacheKey = SyleNiaConfigManager.GetMakeMasterCacheName();
            if (CacheManager.IsValidCache(strCacheKey))
            {
                // A stored object of another type becomes null through the as cast rather than
                // raising an error.
                objMakers = CacheManager.GetData(strCacheKey) as EntityCollection<MakeMasterBO>;
                LoggerUtil.LogInformation(100, 1, "Maker Cache", "Fetched from Maker master cache - " + strCacheKey + "- Logged from CL Layer");
            }
            else
            {
                LoggerUtil.LogWarning(100, 1, "Maker Cache", "Maker Cache Empty - " + strCacheKey + "- Logged from CL Layer");
                objMakers = objMakeMasterDao.ReadAll(true);
            }
            return objMakers;
        }

        public EntityCollection<MakeMasterBO> ReadAllCacheData(Func<MakeMasterBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc)
        {
            EntityCollection<MakeMasterBO> objCustomers = null;
            try
            {
                objCustomers = ReadAllCustomerFromCache();

                #region Sorting

                // With no key selector the read order is kept, and an option value other than Asc
                // or Desc also leaves it unchanged. Example: keys B, A, B sorted Desc give B, B,
                // A, with the two B items in their read order.
                if (objSortExpression != null)
                {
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
