using System;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_TT306H.Dtm.Communication
{
    /// <summary>
    /// Information about the hardware on the DTM's channel: the HART scan of HartHardwareInformation.
    /// </summary>
    internal sealed class HardwareInformation : HartHardwareInformation
    {
        public HardwareInformation(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }

        /// <summary>
        /// Reads the HART bus and returns all HART devices found.
        /// </summary>
        protected override void HardwareScan(ManualDtmOperation<DeviceScanInfo> operation, DtmOperationCancellationToken cancellationToken, Guid protocolId, ProgressCallback progressCallback)
        {
            base.HardwareScan(operation, cancellationToken, protocolId, progressCallback);
        }
    }
}
