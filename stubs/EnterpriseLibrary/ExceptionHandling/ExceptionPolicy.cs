// Stand-in for Enterprise Library 5's exception handling (no registry serves Enterprise
// Library): runs a policy of the default configuration source on an exception.
using System;
using System.Collections.Specialized;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public enum PostHandlingAction
    {
        None,
        NotifyRethrow,
        ThrowNewException
    }

    public interface IExceptionHandler
    {
        Exception HandleException(Exception exception, Guid handlingInstanceId);
    }

    public static class ExceptionPolicy
    {
        /// <summary>
        /// Runs the handlers of the policy's entry for the exception's type (or its nearest base
        /// type), each on what the one before returned. Then ThrowNewException throws the last
        /// handler's exception; the result says whether the caller should rethrow: true for
        /// NotifyRethrow, or when no entry covers the exception.
        /// </summary>
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            ExceptionHandlingSettings objSettings = (ExceptionHandlingSettings)ConfigurationSourceFactory.Create().GetSection(ExceptionHandlingSettings.SECTION_NAME);
            ExceptionPolicyData objPolicy = objSettings.ExceptionPolicies.Get(policyName);
            if (objPolicy == null)
            {
                throw new ConfigurationErrorsException("No exception policy named " + policyName);
            }
            ExceptionTypeData objEntry = null;
            for (Type objType = exceptionToHandle.GetType(); objType != null && objEntry == null; objType = objType.BaseType)
            {
                foreach (ExceptionTypeData objTypeData in objPolicy.ExceptionTypes)
                {
                    if (Type.GetType(objTypeData.TypeName, true) == objType)
                    {
                        objEntry = objTypeData;
                    }
                }
            }
            if (objEntry == null)
            {
                return true;
            }
            Exception objResult = exceptionToHandle;
            Guid objHandlingId = Guid.NewGuid();
            foreach (ExceptionHandlerData objHandlerData in objEntry.ExceptionHandlers)
            {
                IExceptionHandler objHandler = (IExceptionHandler)Activator.CreateInstance(Type.GetType(objHandlerData.TypeName, true), new NameValueCollection());
                objResult = objHandler.HandleException(objResult, objHandlingId);
            }
            if (objEntry.PostHandlingAction == PostHandlingAction.ThrowNewException)
            {
                throw objResult;
            }
            return objEntry.PostHandlingAction == PostHandlingAction.NotifyRethrow;
        }
    }
}
