using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MS0210.Dtm.Communication
{
    /// <summary>
    /// Upload and download of the DTM's parameters between its datasets and the transmitter.
    /// </summary>
    internal class OnlineOperation : OnlineOperationBase
    {
        public OnlineOperation(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }
    }
}
