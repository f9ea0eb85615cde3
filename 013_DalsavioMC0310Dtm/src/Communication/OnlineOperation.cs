using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MC0310.Dtm.Communication
{
    /// <summary>
    /// Upload and download of the DTM's parameters between its datasets and the device.
    /// </summary>
    internal class OnlineOperation : OnlineOperationBase
    {
        public OnlineOperation(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }
    }
}
