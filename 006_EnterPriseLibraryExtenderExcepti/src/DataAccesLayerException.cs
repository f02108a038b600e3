/*
 * Exception type returned by DataLayerExceptionHandler, whose message may already be rewritten;
 * constructors forward unchanged to BaseException, and [Serializable] plus the protected
 * constructor support deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    [Serializable]
    public class DataAccesLayerException : BaseException
    {

        public DataAccesLayerException() { }

        public DataAccesLayerException(string message) : base(message) { }

        public DataAccesLayerException(string message, Exception exception) : base(message, exception) { }

        protected DataAccesLayerException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }
}
