namespace Infra.Helper.Business
{
    /// <summary>
    /// Single writes; each returns the number of rows changed.
    /// </summary>
    public interface IBusinessUpdate<T>
    {
        int Create(T objBO);

        int UpDate(T objBO);

        int Delete(T objBO);
    }
}
