namespace Infra.Helper.DataAccess
{
    /// <summary>
    /// Single-row writes; each returns the number of rows changed.
    /// </summary>
    public interface IDataAccessUpdate<T>
    {
        int Create(T objBO);

        int UpDate(T objBO);

        int Delete(T objBO);
    }
}
