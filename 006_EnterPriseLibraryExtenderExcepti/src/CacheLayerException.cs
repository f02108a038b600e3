/*
 * Exception type that CacheLayerExceptionHandler returns for the cache layer; each constructor
 * only forwards to BaseException, and [Serializable] with the protected constructor lets it be
 * deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    [Serializable]
    public class CacheLayerException : BaseException
    {

        public CacheLayerException() { }

        public CacheLayerException(string message) : base(message) { }

        public CacheLayerException(string message, Exception exception) : base(message, exception) { }

        protected CacheLayerException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }
}
