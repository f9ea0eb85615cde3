/*
 * An exception type that adds no state to Exception, so handlers can single it out by its type
 * alone.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.M0310_ACT.Dtm.ParameterExposure.Methods.Exceptions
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

        public AbortMethodException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Serialization constructor, used when this Serializable exception is rebuilt from stored
        /// data.
        /// </summary>
        protected AbortMethodException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
