using System;

using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    /// <summary>
    /// This class offers information about the hardware of the device. 
    /// </summary>
    /// <remarks>
    /// The hardware information object is derived from the HartHardwareInformation class, which handles the scanning of the devices.
    /// </remarks>
    public sealed class HardwareInformation : HartHardwareInformation
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareInformation"/> class.
        /// </summary>
        /// <param name="deviceModel">The device model.</param>
        public HardwareInformation(DeviceModelBase deviceModel)
            : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
            //使用默认asynchronous方式进行扫描
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reads the HART bus and returns all HART devices found.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="protocolId">The protocol id.</param>
        /// <param name="progressCallback">The progress callback.</param>
        protected override void HardwareScan(ManualDtmOperation<DeviceScanInfo> operation,
          DtmOperationCancellationToken cancellationToken,
          Guid protocolId, Fdt.ProgressCallback progressCallback)
        {
            // Scanning, progress reporting and cancellation are left to HartHardwareInformation,
            // which runs asynchronously as chosen in the constructor. This override passes every
            // argument through unchanged.
            base.HardwareScan(operation, cancellationToken, protocolId, progressCallback);
        }

        #endregion
    }
}
