/*
 * Answers user-list reads from memory in four ways: the whole list, the whole list paged, a
 * filtered list, and a filtered list paged. Every public method first calls ReadAllUserFromCache,
 * which takes the set from the application cache when its key is valid and from the user
 * data-access object otherwise. Filtering, sorting and paging then run on that collection in that
 * order. The paged forms return a tuple of the page and a total count taken before paging.
 * Exceptions go to HandleCacheLayerException, after which the partly built result is returned.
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
    public class UserCL : IUserCL, ICache<UserBO>
    {
        /// <summary>
        /// Obtained once in the constructor and used only when the cache key is not valid.
        /// </summary>
        private IUserDao objUserDao;
        public UserCL()
        {
            AdminDALFactory objFactory = AppDALFactory.GetAdminDALPriovider();
            objUserDao = objFactory.GetUserDALPriovider();
        }

        private EntityCollection<UserBO> ReadAllUserFromCache()
        {
            EntityCollection<UserBO> objUsers = null;
            string strCacheKey = SyleNiaConfigManager.GetUserCacheName();
            if (CacheManager.IsValidCache(strCacheKey))
            {
                objUsers = CacheManager.GetData(strCacheKey) as EntityCollection<UserBO>;
                LoggerUtil.LogInformation(100, 1, "User Cache", "Fetched from User Cache - " + strCacheKey + "- Logged from CL Layer");
            }
            else
            {
                LoggerUtil.LogWarning(100, 1, "User Cache", "User Cache Empty - " + strCacheKey + "- Logged from CL Layer");
                objUsers = objUserDao.ReadAll(true);
            }
            return objUsers;
        }

        /// <summary>
        /// Sorts with LINQ OrderBy or OrderByDescending, which are stable, and builds a new
        /// collection from the sorted result.
        /// </summary>
        public EntityCollection<UserBO> ReadAllCacheData(Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc)
        {
            EntityCollection<UserBO> objUsers = null;
            try
            {
                objUsers = ReadAllUserFromCache();

                #region Sorting

                if (objSortExpression != null)
                {
                    if (objOrderByOption == OrderByOption.Asc)
                        objUsers = objUsers.OrderBy(objSortExpression).ToList().ToEntityCollection();

                    if (objOrderByOption == OrderByOption.Desc)
                        objUsers = objUsers.OrderByDescending(objSortExpression).ToList().ToEntityCollection();
                }

                #endregion

            }
            catch (Exception ex)
            {
                ex.HandleCacheLayerException(true);
            }
            return objUsers;
        }

        public Tuple<EntityCollection<UserBO>, int> ReadAllCacheData(int intStartIndex, int intRecordCount, Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc)
        {
            // int.MinValue stays in the returned tuple if an exception occurs before the count is
            // read. This keeps a failed read distinct from an empty one, whose count is 0.
            int intTotalCount = int.MinValue;
            EntityCollection<UserBO> objUsers = null;

            try
            {
                objUsers = ReadAllUserFromCache();
                // Counted before sorting and paging, so this is the size of the whole cached set,
                // not of the page.
                intTotalCount = objUsers.Count;

                #region Sorting

                if (objSortExpression != null)
                {
                    if (objOrderByOption == OrderByOption.Asc)
                        objUsers = objUsers.AscOrder(objSortExpression);

                    if (objOrderByOption == OrderByOption.Desc)
                        objUsers = objUsers.DescOrder(objSortExpression);
                }

                // Paging follows sorting, so the page is cut from the already ordered list.
                objUsers = objUsers.TopN(intStartIndex, intRecordCount);

                #endregion

            }
            catch (Exception ex)
            {
                ex.HandleCacheLayerException(true);
            }
            return Tuple.Create(objUsers, intTotalCount);
        }

        public EntityCollection<UserBO> ReadCacheDataByQuery(Predicate<UserBO> objQueryExpression, Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc)
        {
            EntityCollection<UserBO> objUsers = null;
            try
            {
                objUsers = ReadAllUserFromCache();

                #region Filter

                // Only users matching the predicate are kept before sorting.
                objUsers = objUsers.FindAll(objQueryExpression).ToList().ToEntityCollection();

                #endregion

                #region Sorting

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
                ex.HandleCacheLayerException(true);
            }
            return objUsers;
        }

        public Tuple<EntityCollection<UserBO>, int> ReadCacheDataByQuery(Predicate<UserBO> objQueryExpression, int intStartIndex, int intRecordCount, Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc)
        {
            int intTotalCount = int.MinValue;
            EntityCollection<UserBO> objUsers = null;
            try
            {
                objUsers = ReadAllUserFromCache();

                objUsers = objUsers.Filter(objQueryExpression);
                // The total is taken after filtering but before paging. Example: 250 users with 40
                // matching, a start of 20 and a count of 10 give a page holding items 21 to 30 of
                // the sorted matches and a total of 40.
                intTotalCount = objUsers.Count;

                #region Sorting

                if (objSortExpression != null)
                {
                    if (objOrderByOption == OrderByOption.Asc)
                        objUsers = objUsers.AscOrder(objSortExpression);

                    if (objOrderByOption == OrderByOption.Desc)
                        objUsers = objUsers.DescOrder(objSortExpression);
                }

                #endregion

                // Skip treats a negative start as zero. Take returns an empty page when the count
                // is zero or less, or when the start is past the end.
                objUsers = objUsers
                            .Skip(intStartIndex)
                            .Take(intRecordCount)
                            .ToList()
                            .ToEntityCollection();

            }
            catch (Exception ex)
            {
                // If the handler returns, the tuple still carries the total, or int.MinValue when
                // the failure came before counting.
                ex.HandleCacheLayerException(true);
            }
            return Tuple.Create(objUsers, intTotalCount);
        }
    }
}
