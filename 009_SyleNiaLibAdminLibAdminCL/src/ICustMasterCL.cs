using System;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminCL
{
    /// <summary>
    /// Cache layer of CustMasterBO: every row from the application cache, optionally sorted.
    /// </summary>
    public interface ICustMasterCL
    {
        EntityCollection<CustMasterBO> ReadAllCacheData(Func<CustMasterBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc);
    }
}
