using System;
using Infra.Helper.Common;

namespace Infra.Helper.DataAccess
{
    /// <summary>
    /// Reads of a data access object: all, a page with the total, by filters, by filters paged.
    /// </summary>
    public interface IDataAccessRead<T>
    {
        EntityCollection<T> ReadAll(bool blnIsCacheRequired = false);

        Tuple<EntityCollection<T>, int> ReadAll(int intStartIndex, int intRecCount, string strSortOrder = null);

        EntityCollection<T> ReadByQuery(FilterParamCollection objFilterParams);

        Tuple<EntityCollection<T>, int> ReadByQuery(FilterParamCollection objFilterParams, int intStartIndex, int intRecCount, string strSortOrder = null);
    }
}
