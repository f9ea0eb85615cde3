/*
 * An exception type with the standard constructor set: empty, message, message plus inner cause,
 * and serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods.Exceptions
{
    /// <summary>
    /// Serializable, so the protected constructor at the end can rebuild instances.
    /// </summary>
    [Serializable]
    public class MethodExecutionCancelledException : Exception
    {
        public MethodExecutionCancelledException()
        {
        }

        public MethodExecutionCancelledException(string message) : base(message)
        {
        }

        public MethodExecutionCancelledException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// The serializer calls this, and the base class restores the message and inner exception.
        /// </summary>
        protected MethodExecutionCancelledException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
