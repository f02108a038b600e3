/*
 * Exception type that BusinessLayerExceptionHandler returns in place of the caught exception; each
 * constructor passes its arguments straight to BaseException.
 */
using System;
using System.Runtime.Serialization;

namespace EnterPrise.Library.Extender.ExceptionBlock
{
    class BusinesslayerException : BaseException
    {

        public BusinesslayerException() { }

        public BusinesslayerException(string message) : base(message) { }

        public BusinesslayerException(string message, Exception exception) : base(message, exception) { }

        protected BusinesslayerException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }
}
