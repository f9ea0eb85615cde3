/*
 * Declares an exception that adds no fields or behaviour to Exception, so catch blocks can tell it
 * apart only by its type.
 */
namespace Dalsavio.G0310.Dtm.ParameterExposure.Methods.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class AbortMethodException : Exception
    {
        public AbortMethodException() : base()
        {
        }

        public AbortMethodException(string message) : base(message)
        {
        }

        public AbortMethodException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Lets formatter-based deserialization rebuild the exception; the base reads the message
        /// and inner exception back from info.
        /// </summary>
        protected AbortMethodException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
