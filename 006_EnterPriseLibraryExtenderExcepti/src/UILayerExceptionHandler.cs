/*
 * Maps any exception handled by a policy for the UI layer to a PresenterLayerException with the
 * same message and nothing else.
 */
using System;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    [ConfigurationElementType(typeof(CustomHandlerData))]
    public class UILayerExceptionHandler : IExceptionHandler
    {
        /// <summary>
        /// CustomHandlerData needs this constructor to build the handler; the collection is
        /// ignored.
        /// </summary>
        public UILayerExceptionHandler(NameValueCollection ignore)
        {

        }

        private const string UNEXPECTED_ERROR = "Unexpected Error!!";

        public Exception HandleException(Exception exception, Guid correlationID)
        {
            // A null exception throws NullReferenceException here instead of being wrapped.
            var newException = new PresenterLayerException(exception.Message);
            return (newException);

        }
    }
}
