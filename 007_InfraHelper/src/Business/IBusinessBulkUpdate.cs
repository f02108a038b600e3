using Infra.Helper.Common;

namespace Infra.Helper.Business
{
    /// <summary>
    /// Writes of a whole collection in one call.
    /// </summary>
    public interface IBusinessBulkUpdate<T>
    {
        int BulkCreate(EntityCollection<T> objBOCols);

        int BulkUpDate(EntityCollection<T> objBOCols);

        int BulkDelete(EntityCollection<T> objBOCols);
    }
}
