// Stands in for HardwareInformation.cs while it waits for the HART hardware scan of the framework
// (the online issue): no scan. Delete this file when HardwareInformation.cs comes into the build.
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    public sealed class HardwareInformation : HardwareInformationBase
    {
        public HardwareInformation(DeviceModelBase deviceModel)
            : base(deviceModel.DtmComponent.DtmOperation, DtmOperationExecutionType.Asynchronous)
        {
        }
    }
}
