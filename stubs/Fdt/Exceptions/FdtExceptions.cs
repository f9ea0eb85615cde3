// Stand-in for the FDT common components: the exceptions that DTMs and frames raise to each other.
using System;

namespace Fdt
{
    /// <summary>Base of the FDT exceptions.</summary>
    public class FdtException : Exception
    {
        public FdtException(string message) : base(message)
        {
        }

        public FdtException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>A DTM operation could not be done; the message says why.</summary>
    public class FdtOperationFailedException : FdtException
    {
        public FdtOperationFailedException(string message) : base(message)
        {
        }

        public FdtOperationFailedException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>A user interface function refuses to close; the frame keeps it open.</summary>
    public class FdtCannotCloseUiException : FdtException
    {
        public FdtCannotCloseUiException(string message) : base(message)
        {
        }
    }
}
