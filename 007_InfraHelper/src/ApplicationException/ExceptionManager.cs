using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Infra.Helper.Common;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel;

namespace Infra.Helper.ApplicationException
{
    /// <summary>
    /// This is the exception wrapper class in which catch block will call
    /// which intrun calls the respective exception handler
    /// It follows the facade design pattern where all the exception would be
    /// passed to the respective layers.
    /// </summary>
    public static partial class ExceptionManager
    {
        /// <summary>
        /// This method handles the exception at the DAL layer and returns back
        /// if True or False based on the configuration defined in XML file.
        /// </summary>
        /// <param name="objException">This is exception object thrown from the catch block</param>
        /// <returns>bool</returns>
        public static bool HandleDataLayerException(Exception objException, bool blnIsPropagate)
        {
            // Each layer uses its own Enterprise Library policy name read from configuration, so
            // the behavior is set in config rather than here.
            return HandleException(objException, blnIsPropagate, ConfigManager.GetDALExceptionPolicy());
        }

        /// <summary>
        /// This method handles the exception at the Business Layer as Per the configuration
        /// are Value received from UI layer (most business cases are saved during transaction
        /// and value saved wil be also returned back)
        /// </summary>
        /// <param name="objException">This is exception object thrown from the catch block</param>
        /// <returns>bool</returns>
        public static bool HandleBusinessLayerException(Exception objException, bool blnIsPropagate = false)
        {
            return HandleException(objException, blnIsPropagate, ConfigManager.GetBLExceptionPolicy());
        }

        /// <summary>
        /// This method handles the exception at the Cache Layer as Per the configuration
        /// are Value received from DAL layer will be  cached and same wil be also returned back
        /// </summary>
        /// <param name="objException">This is exception object thrown from the catch block</param>
        /// <returns>bool</returns>
        public static bool HandleCacheLayerException(this Exception objException, bool blnIsPropagate)
        {
            return HandleException(objException, blnIsPropagate, ConfigManager.GetCLExceptionPolicy());
        }

        /// <summary>
        /// This method handles the exception at the UI Layer as Per the configuration
        /// </summary>
        /// <param name="objException">This is exception object thrown from the catch block</param>
        /// <returns>bool</returns>
        public static bool HandleUILayerException(Exception objException, bool blnIsPropagate)
        {
            return HandleException(objException, blnIsPropagate, ConfigManager.GetUILExceptionPolicy());
        }

        /// <summary>
        /// This method handles the exception at the Service Layer as Per the configuration
        /// </summary>
        /// <param name="objException">This is exception object thrown from the catch block</param>
        /// <returns>bool</returns>
        public static bool HandleSVLayerException(Exception objException, bool blnIsPropagate)
        {
            return HandleException(objException, blnIsPropagate, ConfigManager.GetSVLExceptionPolicy());
        }
    }
}
