using Infra.Helper.Common;
using System.Collections.Generic;
using System.Web;

namespace Infra.Helper.ApplicationSession
{
    /// <summary>
    /// Static class sotres the applciation session in db or in noral
    /// XML file. Based on the xml value in the xml fiel design time
    /// the PM can drive this output  
    /// </summary>
    public static class ApplicationSession
    {
        private static string StrUniqueKey
        {
            // Needs an active HTTP request with session state enabled; outside one, this throws
            // NullReferenceException.
            get { return HttpContext.Current.Session.SessionID; }
        }

        private static IApplicationSession objAppSession = null;

        /// <summary>
        /// The store is chosen once per application domain; later configuration changes take effect
        /// only after a restart.
        /// </summary>
        static ApplicationSession()
        {
            objAppSession = ApplicationSessionFactory.GetActiveLister();
        }

        public static void Add(string strKey, object objVal)
        {
            objAppSession.Add(StrUniqueKey, strKey, objVal);
        }

        public static T Get<T>(string strKey)
        {
           return objAppSession.Get<T>(StrUniqueKey, strKey);
        }

        public static void Remove(string strKey)
        {
            objAppSession.Remove(StrUniqueKey, strKey);
        }

        public static void RemoveAll()
        {
            objAppSession.RemoveAll(StrUniqueKey);
        }
    }
}
