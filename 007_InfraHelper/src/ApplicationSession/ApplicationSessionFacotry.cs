/*
 * Picks the session store from configuration. The listener text from ConfigManager becomes an
 * ApplicationSessionListener, and its Type selects either a DataBaseSession or an XMLSession.
 * ApplicationSession calls GetActiveLister once, from its static constructor, so the choice holds
 * for the life of the process.
 */
using System;
using Infra.Helper.Common;

namespace Infra.Helper.ApplicationSession
{
    public static class ApplicationSessionFactory
    {
        /// <summary>
        /// Helps to get the Activelistner whethere it is XML or DataBase
        /// It is defined in the config file using key ActiveListen 
        /// </summary>
        /// <returns></returns>
        public static IApplicationSession GetActiveLister()
        {
            IApplicationSession objApPlicationSession=null;
            ApplicationSessionListener objSessionListener = ApplicationSessionListenerManager.GetListiner();
            // A Type can match only one of the two checks; when it matches neither, null is
            // returned.
            if (objSessionListener.Type == ApplicationSessionListtenerType.DataBase)
            {
                objApPlicationSession = new DataBaseSession();
            }

            if (objSessionListener.Type == ApplicationSessionListtenerType.XML)
            {
                objApPlicationSession = new XMLSession();
            }
            return objApPlicationSession;
        }
    }


    public enum ApplicationSessionListtenerType
    {
      XML=1,
      DataBase
    }


   public class ApplicationSessionListener
    {
        public ApplicationSessionListtenerType Type { get; set; }

        public ApplicationSessionListener(string strListenerType)
        {
            // Matching ignores case, so "database", "Database" and "DATABASE" all select DataBase.
            switch (strListenerType.ToUpper())
            {
                case "DATABASE":
                    {
                        Type = ApplicationSessionListtenerType.DataBase;
                        break;
                    }
                case "XML":
                    {
                        Type = ApplicationSessionListtenerType.XML;
                        break;
                    }
                // Any other text leaves Type at its default of 0, which is neither XML (1) nor
                // DataBase (2), so the factory returns null.
                default:
                    break;
            }
        }
    }
}
