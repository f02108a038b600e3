using System;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminCL
{
    /// <summary>
    /// Cache layer of WebUsersBO: every row from the application cache, optionally sorted.
    /// </summary>
    public interface IWebUsersCL
    {
        EntityCollection<WebUsersBO> ReadAllCacheData(Func<WebUsersBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc);
    }
}
