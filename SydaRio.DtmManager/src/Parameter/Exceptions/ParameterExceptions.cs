using Fdt;

namespace SydaRio.DtmManager.Parameter.Exceptions
{
    /// <summary>No parameter of the dataset has the id asked for.</summary>
    public class ParameterNotFoundException : FdtOperationFailedException
    {
        public ParameterNotFoundException(string parameterId)
            : base(string.Format("Parameter \"{0}\" does not exist.", parameterId))
        {
            ParameterId = parameterId;
        }

        public string ParameterId { get; private set; }
    }
}
