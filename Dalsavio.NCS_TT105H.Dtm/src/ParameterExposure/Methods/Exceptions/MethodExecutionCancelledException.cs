/*
 * Declares a serializable exception with no fields or logic of its own; each constructor only
 * hands its arguments to the matching Exception constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT105H.Dtm.ParameterExposure.Methods.Exceptions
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
        /// Runtime serialization calls this constructor to rebuild the exception from its stored
        /// data.
        /// </summary>
        protected MethodExecutionCancelledException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
