/*
 * Maps any exception handled by a policy to a ServiceLayerException that holds only the original
 * message.
 */
using System;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    [ConfigurationElementType(typeof(CustomHandlerData))]
    public class ServiceLayerExceptionHandler : IExceptionHandler
    {

        /// <summary>
        /// Enterprise Library builds CustomHandlerData handlers through this constructor; the
        /// configured attributes are not used.
        /// </summary>
        public ServiceLayerExceptionHandler(NameValueCollection ignore)
        {

        }

        private const string UNEXPECTED_ERROR = "Unexpected Error!!";

        public Exception HandleException(Exception exception, Guid correlationID)
        {
            // The correlationID, stack trace and inner exception are not passed on.
            var newException = new ServiceLayerException(exception.Message);
            return (newException);

        }
    }
}
