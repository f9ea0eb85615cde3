// Stand-in for the FDT common components: the exception every transformer raises when a document
// does not comply with its schema or an object cannot be written as one.
using System;

namespace Fdt.Transformers
{
    public class FdtXmlTransformationException : Exception
    {
        public FdtXmlTransformationException(string message) : base(message)
        {
        }

        public FdtXmlTransformationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
