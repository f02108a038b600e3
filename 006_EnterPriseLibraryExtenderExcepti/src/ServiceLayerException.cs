/*
 * Exception type for the service tier. It derives from BaseException, so a catch of BaseException
 * also catches it, and it adds nothing beyond the base constructors.
 */
using System;
using System.Runtime.Serialization;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    /// <summary>
    /// Service-tier error type produced by ServiceLayerExceptionHandler.
    /// </summary>
    [Serializable]
    public class ServiceLayerException : BaseException
    {

        public ServiceLayerException() { }

        public ServiceLayerException(string message) : base(message) { }

        public ServiceLayerException(string message, Exception exception) : base(message, exception) { }

        /// <summary>
        /// Rebuilds a serialized instance by passing the stored data on through BaseException.
        /// </summary>
        protected ServiceLayerException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }
}
