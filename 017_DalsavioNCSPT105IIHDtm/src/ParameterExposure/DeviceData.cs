using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure
{
    /// <summary>
    /// The frame's data access to the device (online) dataset; the base class answers every
    /// request, synchronously.
    /// </summary>
    public class DeviceData : DeviceDataBase
    {
        public DeviceData(DeviceModelBase deviceModel)
            : base(deviceModel, Fdt.Dtm.CommonComponent.Contract.DtmOperations.DtmOperationExecutionType.Synchronous)
        {
        }
    }
}
