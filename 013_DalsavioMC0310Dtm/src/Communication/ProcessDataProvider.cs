using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MC0310.Dtm.Communication
{
    /// <summary>
    /// The device's process data (dynamic variables) for IO configuration.
    /// </summary>
    internal class ProcessDataProvider : ProcessDataBase
    {
        public ProcessDataProvider(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }
    }
}
