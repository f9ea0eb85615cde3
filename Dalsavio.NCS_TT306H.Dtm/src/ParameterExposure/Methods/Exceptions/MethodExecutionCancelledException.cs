/*
 * Defines an exception type that adds nothing to Exception, offering its standard constructors:
 * empty, with a message, with a message and inner exception, and one for serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.Exceptions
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
        /// Lets runtime serialization rebuild the exception from stored data, which goes with the
        /// Serializable attribute.
        /// </summary>
        protected MethodExecutionCancelledException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
