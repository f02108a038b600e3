/*
 * Declares reads of UserBO rows held in the application cache, under the ICache marker; each takes
 * an optional key selector and sort direction.
 */
using System;
using Infra.Helper.ApplicationCache;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminCL
{
    /// <summary>
    /// Cache layer of users: all, paged with the total before paging, filtered, filtered and
    /// paged.
    /// </summary>
    public interface IUserCL : ICache<UserBO>
    {
        EntityCollection<UserBO> ReadAllCacheData(Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc);

        /// <summary>
        /// Item2 is the count before paging. With UserBL's method of the same name in the tests,
        /// Ann, Bob and Cid sorted by first name with start 1 and count 1 give only Bob, with Item2
        /// 3, so start is zero-based.
        /// </summary>
        Tuple<EntityCollection<UserBO>, int> ReadAllCacheData(int intStartIndex, int intRecordCount, Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc);

        EntityCollection<UserBO> ReadCacheDataByQuery(Predicate<UserBO> objQueryExpression, Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc);

        /// <summary>
        /// Here Item2 counts only the rows the predicate keeps, before the page is cut.
        /// </summary>
        Tuple<EntityCollection<UserBO>, int> ReadCacheDataByQuery(Predicate<UserBO> objQueryExpression, int intStartIndex, int intRecordCount, Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc);
    }
}
