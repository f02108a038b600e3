/*
 * Serves company-user lists from memory. The full user set is read from the application cache when
 * its key is valid, and from the data-access object otherwise. The caller's predicate and sort key
 * are then applied to that set. The data-access object is fetched once per instance in the
 * constructor, through the admin DAL factory. Any exception in reading, filtering or sorting goes
 * to HandleCacheLayerException, and the method then returns whatever collection it held at that
 * point.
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
    public class CompanyAdminCL : ICompanyAdminCL, ICache<CompanyAdminBO>
    {
        /// <summary>
        /// Set once in the constructor and used only on a cache miss.
        /// </summary>
        private ICompanyAdminDao objUserDao;
        public CompanyAdminCL()
        {
            AdminDALFactory objFactory = AppDALFactory.GetAdminDALPriovider();
            objUserDao = objFactory.GetCompanyAdminDALPriovider();
        }

        private EntityCollection<CompanyUserBO> ReadAllUserFromCache()
        {
            EntityCollection<CompanyUserBO> objUsers = null;
            string strCacheKey = SyleNiaConfigManager.GetUserCacheName();
            if (CacheManager.IsValidCache(strCacheKey))
            {
                // The as cast gives null instead of throwing when the stored object is not an
                // EntityCollection<CompanyUserBO>.
                objUsers = CacheManager.GetData(strCacheKey) as EntityCollection<CompanyUserBO>;
                LoggerUtil.LogInformation(100, 1, "User Cache", "Fetched from User Cache - " + strCacheKey + "- Logged from CL Layer");
            }
            else
            {
                LoggerUtil.LogWarning(100, 1, "User Cache", "User Cache Empty - " + strCacheKey + "- Logged from CL Layer");
                // On a miss the data-access result is returned as is, and this method does not
                // write it back under the key.
                objUsers = objUserDao.GetUsers(true);
            }
            return objUsers;
        }

        public EntityCollection<CompanyUserBO> GetUsers(Predicate<CompanyUserBO> objQueryExpression = null, Func<CompanyUserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc)
        {
            EntityCollection<CompanyUserBO> objUsers = null;

            try
            {
                objUsers = ReadAllUserFromCache();

                #region Filter
                if (objQueryExpression != null)
                {
                    objUsers = objUsers.FindAll(objQueryExpression).ToList().ToEntityCollection();
                }
                #endregion

                #region Sorting

                // Sorting runs only when a key selector is given. The two checks are separate, so
                // an option other than Asc or Desc leaves the order as read.
                if (objSortExpression != null)
                {
                    if (objOrderByOption == OrderByOption.Asc)
                        objUsers = objUsers.AscOrder(objSortExpression);

                    if (objOrderByOption == OrderByOption.Desc)
                        objUsers = objUsers.DescOrder(objSortExpression);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // If the handler returns instead of throwing, objUsers is returned as it stood
                // when the failure happened, which may be null.
                ex.HandleCacheLayerException(true);
            }
            return objUsers;
        }
    }
}
