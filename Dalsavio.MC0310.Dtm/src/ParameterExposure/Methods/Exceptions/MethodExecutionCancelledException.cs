/*
 * A second serializable exception, a distinct type from AbortMethodException so the two can be
 * caught apart; it likewise adds no fields and passes every constructor through to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods.Exceptions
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

        public MethodExecutionCancelledException(string message, Exception innerException) : base(message,
            innerException)
        {
        }

        /// <summary>
        /// Serialization constructor: the base class restores the message and inner exception from
        /// info.
        /// </summary>
        protected MethodExecutionCancelledException(SerializationInfo info, StreamingContext context) : base(info,
            context)
        {
        }
    }
}
