/*
 * Provides HART hardware scanning for the device model, with scans run only as manual operations
 * and the scan logic left to the base class.
 */
using Fdt;
using Fdt.Communication;
using Fdt.Communication.Hart;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Network;
using Fdt.Dtm.Network.Hart;
using Fdt.Hart;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;
using System;

namespace Dalsavio.MC0310.Dtm.Communication
{
    public sealed class HardwareInformation : HartHardwareInformation
    {
        #region Constructors/Destructors
        public HardwareInformation(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.AlwaysManual)
        { }
        #endregion


        /// <summary>
        /// Passes all arguments, including cancellation token and progress callback, unchanged to
        /// the base scan.
        /// </summary>
        protected override void HardwareScan(ManualDtmOperation<DeviceScanInfo> operation, DtmOperationCancellationToken cancellationToken, Guid protocolId, ProgressCallback progressCallback)
        {
            base.HardwareScan(operation, cancellationToken, protocolId, progressCallback);
        }

    }
}
