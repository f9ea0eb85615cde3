// Stands in for OnlineOperation.cs while it waits for the communication jobs of the framework (the
// online issue): no upload or download. Delete this file when OnlineOperation.cs comes into the
// build.
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    class OnlineOperation : OnlineOperationBase
    {
        public OnlineOperation(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }
    }
}
