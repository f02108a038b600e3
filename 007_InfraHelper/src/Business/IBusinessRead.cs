using System;
using Infra.Helper.Common;

namespace Infra.Helper.Business
{
    /// <summary>
    /// Reads of a business object: all, a page with the total, by filters, by filters paged.
    /// </summary>
    public interface IBusinessRead<T>
    {
        EntityCollection<T> ReadAll();

        Tuple<EntityCollection<T>, int> ReadAll(int intStartIndex, int intRecCount, string strSortOrder = null);

        EntityCollection<T> ReadByQuery(FilterParamCollection objFilterParams);

        Tuple<EntityCollection<T>, int> ReadByQuery(FilterParamCollection objFilterParams, int intStartIndex, int intRecCount, string strSortOrder = null);
    }
}
