/*
 * Defines an exception type with the four conventional constructors, so it can be thrown with or
 * without a message and inner exception, and rebuilt during deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.Exceptions {
    [Serializable]
    public class MethodExecutionCancelledException : Exception {
        public MethodExecutionCancelledException() {
        }

        public MethodExecutionCancelledException(string message) : base(message) {
        }

        public MethodExecutionCancelledException(string message, Exception innerException) : base(message, innerException) {
        }

        /// <summary>
        /// The serializer calls this when rebuilding an instance, and the base class restores the
        /// stored message and inner exception.
        /// </summary>
        protected MethodExecutionCancelledException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
