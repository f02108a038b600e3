/*
 * Exception type that UILayerExceptionHandler returns for the presentation layer; constructors
 * forward to BaseException unchanged, and [Serializable] with the protected constructor allows
 * deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    [Serializable]
    public class PresenterLayerException : BaseException
    {

        public PresenterLayerException() { }

        public PresenterLayerException(string message) : base(message) { }

        public PresenterLayerException(string message, Exception exception) : base(message, exception) { }

        protected PresenterLayerException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }
}
