using Infra.Helper.Common;
using System.Collections.Concurrent;
using Infra.Helper.DataAccess;

namespace Infra.Helper.ApplicationSession
{
    /// <summary>
    /// Application session store used when the ActiveListtener type is XML.
    /// Call this fucntionality using the ApplicationSession
    /// </summary>
    public class XMLSession : IApplicationSession
    {
        /// <summary>
        /// Every member here does nothing; Get returns a plain new object cast to T.
        /// </summary>
        public void Add(string strUniqueID, string strKey, object objVal)
        {
        }

        public T Get<T>(string strUniqueID, string strKey)
        {
            return (T)new object();
        }

        public void Remove(string strUniqueID, string strKey)
        {
        }

        public void RemoveAll(string strUniqueID)
        {
        }
    }
}
