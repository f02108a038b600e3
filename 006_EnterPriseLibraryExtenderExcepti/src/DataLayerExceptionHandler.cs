/*
 * Converts data-layer exceptions into DataAccesLayerException, first passing the message through
 * FormateMessage so that unique-constraint failures get one fixed text while every other message
 * passes through unchanged.
 */
using System;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    [ConfigurationElementType(typeof(CustomHandlerData))]
    public class DataLayerExceptionHandler : IExceptionHandler
    {
        public DataLayerExceptionHandler(NameValueCollection ignore)
        {

        }

        private const string UNEXPECTED_ERROR = "Unexpected Error!!";

        public Exception HandleException(Exception exception, Guid correlationID)
        {           
            // Only the possibly rewritten message survives; the original is not kept as the inner
            // exception.
            var newException = new DataAccesLayerException(FormateMessage(exception.Message));

            return (newException);

        }

        private string FormateMessage(string strMsg)
        {
            string strFormatedMessage = strMsg;

            // This is an ordinal, case-sensitive match anywhere in the text: "Violation of unique
            // constraint on T" becomes the fixed text, while "UNIQUE CONSTRAINT" is returned as it
            // is.
            if (strMsg.Contains("unique constraint"))
            {
                strFormatedMessage = "Unique Constraint Vaiolated";
            }

            return strFormatedMessage;
        }
    }
}
