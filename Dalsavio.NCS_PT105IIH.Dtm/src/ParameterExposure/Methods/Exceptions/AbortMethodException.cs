/*
 * Exception type with only a parameterless constructor and no extra state.
 */
using System;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.Exceptions
{
    internal class AbortMethodException : Exception
    {
        public AbortMethodException()
        {

        }
    }
}
