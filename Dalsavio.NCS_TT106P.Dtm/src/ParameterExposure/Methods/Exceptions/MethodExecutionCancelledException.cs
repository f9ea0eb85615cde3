using System;
using System.Runtime.Serialization;





namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.Exceptions
{
    /// <summary>
    /// Represents the exception that is thrown, when the executed method will be cancelled.
    /// </summary>
    [Serializable]
    public class MethodExecutionCancelledException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodExecutionCancelledException"/> class.
        /// </summary>
        public MethodExecutionCancelledException() : base()
        {

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodExecutionCancelledException"/> class.
        /// </summary>
        /// <param name="message">A text which describes the reason for the exception.</param>
        public MethodExecutionCancelledException(string message) : base(message)
        {

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodExecutionCancelledException"/> class.
        /// </summary>
        /// <param name="message">A text which describes the reason for the exception.</param>
        /// <param name="innerException">
        /// The exception that is the cause of the current exception, or a null reference 
        /// (Nothing in Visual Basic).
        /// </param>
        public MethodExecutionCancelledException(
            string message,
            Exception innerException) : base(message, innerException)
        {

        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodExecutionCancelledException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that contains serialized object data about the exception being thrown. </param>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected MethodExecutionCancelledException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {

        }



    }
}
