/*
 * Returns the names of the application cache entries that the cache layers store their collections
 * under, each read straight from appSettings, so a missing key gives null.
 */
using System.Configuration;

namespace SyleNia.Lib.Utility.LibUtility
{
    /// <summary>
    /// Names of the application cache entries, read from appSettings.
    /// </summary>
    public static class SyleNiaConfigManager
    {
        /// <summary>
        /// The tests clear and check an entry named UserCache, so this setting is expected to hold
        /// that name.
        /// </summary>
        public static string GetUserCacheName()
        {
            return ConfigurationManager.AppSettings["UserCacheName"];
        }

        public static string GetWebUsersCacheName()
        {
            return ConfigurationManager.AppSettings["WebUsersCacheName"];
        }

        public static string GetCustMasterCacheName()
        {
            return ConfigurationManager.AppSettings["CustMasterCacheName"];
        }

        public static string GetMakeMasterCacheName()
        {
            return ConfigurationManager.AppSettings["MakeMasterCacheName"];
        }
    }
}
