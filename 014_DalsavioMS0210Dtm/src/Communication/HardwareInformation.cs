using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.MS0210.Dtm.Communication
{
    /// <summary>
    /// Information about the hardware on the DTM's channel (hardware scan).
    /// </summary>
    internal sealed class HardwareInformation : HardwareInformationBase
    {
        public HardwareInformation(DeviceModelBase deviceModel) : base(deviceModel.DtmComponent.DtmOperation, DtmOperationExecutionType.Asynchronous)
        {
        }
    }
}
