using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_TT306H.Dtm.Communication
{
    /// <summary>
    /// Information about the hardware on the DTM's channel: the HART scan of HartHardwareInformation.
    /// </summary>
    public sealed class HardwareInformation : HartHardwareInformation
    {
        public HardwareInformation(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }
    }
}
