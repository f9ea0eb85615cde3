/*
 * A serializable exception that carries only Exception's message and inner exception, built
 * through the usual four constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods.Exceptions
{
    [Serializable]
    public class AbortMethodException : Exception
    {
        public AbortMethodException()
        {
        }

        public AbortMethodException(string message) : base(message)
        {
        }

        public AbortMethodException(string message, Exception innerException) :
            base(message, innerException)
        {
        }

        /// <summary>
        /// Used by serialization to rebuild the exception from its stored data.
        /// </summary>
        protected AbortMethodException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
