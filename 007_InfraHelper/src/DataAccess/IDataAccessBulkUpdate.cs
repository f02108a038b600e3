using Infra.Helper.Common;

namespace Infra.Helper.DataAccess
{
    /// <summary>
    /// Writes of a whole collection in one call.
    /// </summary>
    public interface IDataAccessBulkUpdate<T>
    {
        int BulkCreate(EntityCollection<T> objBOCols);

        int BulkUpDate(EntityCollection<T> objBOCols);

        int BulkDelete(EntityCollection<T> objBOCols);
    }
}
