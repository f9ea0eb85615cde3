using System;

namespace Dalsavio.MS0210.Dtm.ParameterExposure.Methods.Exceptions
{
    /// <summary>
    /// This exception occured when a method execution is canceled by user.
    /// </summary>
    internal class AbortMethodException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbortMethodException"/> class.
        /// </summary>
        public AbortMethodException() : base() { }
    }
}
