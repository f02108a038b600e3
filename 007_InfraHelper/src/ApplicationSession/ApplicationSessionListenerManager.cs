using Infra.Helper.Common;

namespace Infra.Helper.ApplicationSession
{
    /// <summary>
    /// Manages the ActiveListner(DataBase or XML)
    /// </summary>
    public static class ApplicationSessionListenerManager
    {
        /// <summary>
        /// Getter method for ActiveListener.
        /// This method should be called when evr session store is required
        /// </summary>
        /// <returns></returns>
        public static ApplicationSessionListener GetListiner()
        {
            // A new listener is built from configuration on every call, so a changed setting is
            // read again each time rather than cached here.
            return new ApplicationSessionListener(ConfigManager.GetApplicationSessionListener());
        }
    }
}
