/*
 * Declares a second exception with no fields of its own and the same constructor set as
 * AbortMethodException, giving callers a separate type to catch.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.G0310.Dtm.ParameterExposure.Methods.Exceptions
{
    [Serializable]
    public class MethodExecutionCancelledException : Exception
    {
        public MethodExecutionCancelledException() : base()
        {
        }

        public MethodExecutionCancelledException(string message) : base(message)
        {
        }

        /// <summary>
        /// The inner exception stays reachable through InnerException.
        /// </summary>
        public MethodExecutionCancelledException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected MethodExecutionCancelledException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
