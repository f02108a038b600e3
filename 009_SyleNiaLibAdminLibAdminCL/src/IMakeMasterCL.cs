using System;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminCL
{
    /// <summary>
    /// Cache layer of MakeMasterBO: every row from the application cache, optionally sorted.
    /// </summary>
    public interface IMakeMasterCL
    {
        EntityCollection<MakeMasterBO> ReadAllCacheData(Func<MakeMasterBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Asc);
    }
}
