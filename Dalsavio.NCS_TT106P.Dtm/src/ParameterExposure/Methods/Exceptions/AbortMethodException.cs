/*
 * Exception with no message or extra data; its one constructor takes no arguments.
 */
using System;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.Exceptions
{
    class AbortMethodException : Exception
    {
        public AbortMethodException()
        {
        }
    }
}
