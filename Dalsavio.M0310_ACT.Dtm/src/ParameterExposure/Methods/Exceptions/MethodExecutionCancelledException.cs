/*
 * A second exception type with no state of its own, differing from AbortMethodException only by
 * type, so catch blocks can handle the two cases apart.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.M0310_ACT.Dtm.ParameterExposure.Methods.Exceptions
{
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
        /// Rebuilds the exception during deserialization.
        /// </summary>
        protected MethodExecutionCancelledException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
