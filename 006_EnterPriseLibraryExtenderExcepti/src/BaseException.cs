using System;
using System.Runtime.Serialization;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    /// <summary>
    /// Base of the layer exceptions that the handlers return; catch it to catch any of them.
    /// </summary>
    [Serializable]
    public class BaseException : Exception
    {

        public BaseException() { }

        public BaseException(string message) : base(message) { }

        public BaseException(string message, Exception exception) : base(message, exception) { }

        /// <summary>
        /// Deserialization constructor that the layer exceptions call.
        /// </summary>
        protected BaseException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }
}
