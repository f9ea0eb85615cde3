using System;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.Exceptions
{
    /// <summary>
    /// This exception occured when a method execution is canceled by user.
    /// </summary>
    public class AbortMethodException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbortMethodException"/> class.
        /// </summary>
        public AbortMethodException() : base() { }
    }
}
