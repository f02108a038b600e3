using System;
using System.Configuration;

namespace Infra.Helper.Common
{
    /// <summary>
    /// Reads the application settings that the helpers need from appSettings.
    /// </summary>
    public static class ConfigManager
    {
        #region Exception policies

        public static string GetDALExceptionPolicy()
        {
            return ConfigurationManager.AppSettings["DALExceptionPolicy"];
        }

        public static string GetBLExceptionPolicy()
        {
            return ConfigurationManager.AppSettings["BLExceptionPolicy"];
        }

        public static string GetCLExceptionPolicy()
        {
            return ConfigurationManager.AppSettings["CLExceptionPolicy"];
        }

        public static string GetUILExceptionPolicy()
        {
            return ConfigurationManager.AppSettings["UILExceptionPolicy"];
        }

        public static string GetSVLExceptionPolicy()
        {
            return ConfigurationManager.AppSettings["SVLExceptionPolicy"];
        }

        #endregion

        /// <summary>
        /// The session store: DataBase or XML, under the key ActiveListen.
        /// </summary>
        public static string GetApplicationSessionListener()
        {
            return ConfigurationManager.AppSettings["ActiveListen"];
        }

        /// <summary>
        /// Item1 is the rule file of the type (relative to the application folder), Item2 its
        /// default rule, under the keys TypeName.ValidationFile and TypeName.ValidationRule.
        /// </summary>
        public static Tuple<string, string> GetValiDationConfig(string strTypeName)
        {
            return Tuple.Create(ConfigurationManager.AppSettings[strTypeName + ".ValidationFile"],
                                ConfigurationManager.AppSettings[strTypeName + ".ValidationRule"]);
        }
    }
}
