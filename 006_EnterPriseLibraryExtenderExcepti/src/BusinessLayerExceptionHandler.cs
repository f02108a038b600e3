/*
 * Turns any exception that reaches an Enterprise Library exception policy into a
 * BusinesslayerException that keeps only the original message.
 */
using System;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    [ConfigurationElementType(typeof(CustomHandlerData))]
    public class BusinessLayerExceptionHandler : IExceptionHandler
    {
        /// <summary>
        /// Custom handlers configured through CustomHandlerData are built with this constructor;
        /// the configured attributes are not read.
        /// </summary>
        public BusinessLayerExceptionHandler(NameValueCollection ignore)
        {

        }

        private const string UNEXPECTED_ERROR = "Unexpected Error!!";

        public Exception HandleException(Exception exception, Guid correlationID)
        {
            // The stack trace, inner exception and correlationID are not carried over, and a null
            // argument throws NullReferenceException here.
            var newException = new BusinesslayerException(exception.Message);
            return (newException);

        }
    }
}
