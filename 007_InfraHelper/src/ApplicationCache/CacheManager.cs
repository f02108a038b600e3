using System.Web;
using System.Web.Caching;

namespace Infra.Helper.ApplicationCache
{
    /// <summary>
    /// The application cache of ASP.NET, which also works outside a web request.
    /// </summary>
    public static class CacheManager
    {
        private static Cache ObjCache
        {
            get { return HttpRuntime.Cache; }
        }

        /// <summary>
        /// True while an entry is held under the key; a changed dependency removes it.
        /// </summary>
        public static bool IsValidCache(string strKey)
        {
            return ObjCache.Get(strKey) != null;
        }

        public static object GetData(string strKey)
        {
            return ObjCache.Get(strKey);
        }

        /// <summary>
        /// Stores the value, in place of any under the key, until the dependency changes.
        /// </summary>
        public static void Insert(string strKey, object objValue, CacheDependency objDependency)
        {
            ObjCache.Insert(strKey, objValue, objDependency);
        }
    }
}
