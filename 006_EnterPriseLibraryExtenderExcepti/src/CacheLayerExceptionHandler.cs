/*
 * Replaces any exception handled under a policy with a CacheLayerException that carries the same
 * message, for the cache layer.
 */
using System;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    [ConfigurationElementType(typeof(CustomHandlerData))]
    public class CacheLayerExceptionHandler : IExceptionHandler
    {

        /// <summary>
        /// This signature is required for handlers configured through CustomHandlerData; the
        /// configured attributes are ignored.
        /// </summary>
        public CacheLayerExceptionHandler(NameValueCollection ignore)
        {

        }

        private const string UNEXPECTED_ERROR = "Unexpected Error!!";

        public Exception HandleException(Exception exception, Guid correlationID)
        {
            // Only Message is copied, so the inner exception, stack trace and correlationID are
            // lost.
            var newException = new CacheLayerException(exception.Message);
            return (newException);

        }


    }
}
