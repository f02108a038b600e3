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
        /// Each value is kept as its XML text, by session id and then by key.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConcurrentDictionary<string, string>> objSessions = new ConcurrentDictionary<string, ConcurrentDictionary<string, string>>();

        public void Add(string strUniqueID, string strKey, object objVal)
        {
            objSessions.GetOrAdd(strUniqueID, strID => new ConcurrentDictionary<string, string>())[strKey] = Utility.XMLSerialize(objVal);
        }

        /// <summary>
        /// default(T) when nothing is stored under the key.
        /// </summary>
        public T Get<T>(string strUniqueID, string strKey)
        {
            ConcurrentDictionary<string, string> objValues;
            string strXML;
            if (objSessions.TryGetValue(strUniqueID, out objValues) && objValues.TryGetValue(strKey, out strXML))
            {
                return strXML.XMLDeserialize<T>();
            }
            return default(T);
        }

        public void Remove(string strUniqueID, string strKey)
        {
            ConcurrentDictionary<string, string> objValues;
            string strXML;
            if (objSessions.TryGetValue(strUniqueID, out objValues))
            {
                objValues.TryRemove(strKey, out strXML);
            }
        }

        public void RemoveAll(string strUniqueID)
        {
            ConcurrentDictionary<string, string> objValues;
            objSessions.TryRemove(strUniqueID, out objValues);
        }
    }
}
