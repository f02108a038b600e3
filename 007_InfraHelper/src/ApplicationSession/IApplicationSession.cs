namespace Infra.Helper.ApplicationSession
{
    /// <summary>
    /// A store of values by session id and key.
    /// </summary>
    public interface IApplicationSession
    {
        void Add(string strUniqueID, string strKey, object objVal);

        T Get<T>(string strUniqueID, string strKey);

        void Remove(string strUniqueID, string strKey);

        void RemoveAll(string strUniqueID);
    }
}
