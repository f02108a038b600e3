using System;
using Infra.Helper.Common;

namespace Infra.Helper.Business
{
    /// <summary>
    /// Reads from the application cache, sorted by the expression in the given order.
    /// </summary>
    public interface IBusinessCache<T>
    {
        EntityCollection<T> ReadAllCacheData(Func<T, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending);
    }
}
