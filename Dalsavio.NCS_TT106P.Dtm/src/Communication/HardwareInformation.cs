/*
 * Runs the hardware scan that identifies the connected device. HardwareScan reports 0%, opens a
 * connection through the device model's communication provider, sends the read requests from
 * CreateHardwareScanRequests and maps the replies with MapResponsesToDeviceScanInfo. It then
 * closes the connection, reports 100% and completes the operation with the scan info. Each helper
 * catches its own exceptions, logs them, closes the connection and sets the exception on the
 * operation. The helpers signal failure only by returning Guid.Empty or null, so HardwareScan
 * stops without calling SetResult.
 */
using System;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_TT106P.Dtm.Communication
{
    public partial class HardwareInformation : HardwareInformationBase
    {
        /// <summary>
        /// Source of the communication provider and the logger used by every step of the scan.
        /// </summary>
        private readonly DeviceModelBase _deviceModel;

        #region Constructor

        /// <summary>
        /// The base class receives the DTM's operation service and the Automatic execution type;
        /// the model is kept for communication and logging.
        /// </summary>
        public HardwareInformation(DeviceModelBase deviceModel)
            : base(deviceModel.DtmComponent.DtmOperation, DtmOperationExecutionType.Automatic)
        {
            _deviceModel = deviceModel;
        }

        #endregion

        #region Overrides of HardwareInformationBase

        /// <summary>
        /// Reports 0% and 100% itself and passes communication progress in between.
        /// </summary>
        protected override void HardwareScan(ManualDtmOperation<DeviceScanInfo> operation, DtmOperationCancellationToken cancellationToken, Guid protocolId,
            ProgressCallback progressCallback)
        {
            HardwareScanProgress(new ProgressInfo(0), progressCallback);
            // When connecting fails, the operation gets the exception and the scan stops.
            Guid communicationReference = GetConnection(operation, cancellationToken);
            // Guid.Empty here means GetConnection failed and has already put the exception on the
            // operation, so returning without a result is enough.
            if (communicationReference == Guid.Empty)
            {
                return;
            }

            DeviceScanInfo result = GetHardwareScanResult(operation, communicationReference, cancellationToken,
                protocolId, progressCallback);

            // Called after every scan attempt; an empty reference is skipped.
            CloseConnection(communicationReference);

            // A null result means the request or the mapping threw and the operation already holds
            // that exception.
            if (result == null)
            {
                return;
            }

            // 100% is reported only for a scan that produced a result.
            HardwareScanProgress(new ProgressInfo(100), progressCallback);
            operation.SetResult(result);
        }

        #endregion

        private Guid GetConnection(ManualDtmOperation<DeviceScanInfo> operation,
            DtmOperationCancellationToken cancellationToken)
        {
            // Stays Guid.Empty if connecting throws, because the assignment after EndGetConnection
            // never runs, so HandleException's close attempt does nothing.
            Guid communicationReference = Guid.Empty;

            try
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    // Checked before connecting so a cancelled scan does not open a connection.
                    cancellationToken.ThrowIfCancellationRequested();
                }
                IAsyncResult connectAsyncResult = _deviceModel.CommunicationProvider.BeginGetConnection(null, null);
                communicationReference = _deviceModel.CommunicationProvider.EndGetConnection(connectAsyncResult);
            }
            catch (Exception exception)
            {
                _deviceModel.DtmComponent.Logger.LogError(this, exception, "Failed to connect to device.");
                HandleException(operation, communicationReference, exception);
            }

            return communicationReference;
        }

        private DeviceScanInfo GetHardwareScanResult(ManualDtmOperation<DeviceScanInfo> operation,
            Guid communicationReference,
            DtmOperationCancellationToken cancellationToken, Guid protocolId, ProgressCallback progressCallback)
        {
            // Stays null on any exception, which is how HardwareScan tells success from failure.
            DeviceScanInfo deviceScanInfo = null;
            try
            {
                FdtList<Fdt.Communication.TransactionRequest> requests =
                    CreateHardwareScanRequests(protocolId);
                if (cancellationToken.IsCancellationRequested)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }

                IAsyncResult communicationRequestAsyncResult =
                    _deviceModel.CommunicationProvider.BeginCommunicationRequest(requests, communicationReference, (progressInfo, state) => CommunicationProgress(progressInfo, progressCallback, state), null, null);

                FdtList<Fdt.Communication.TransactionResponse> responses =
                    _deviceModel.CommunicationProvider.EndCommunicationRequest(communicationRequestAsyncResult);

                // A reply that is not a Dpv1ReadResponse makes the cast in the mapping throw, and
                // the catch below turns it into the operation's exception.
                deviceScanInfo = MapResponsesToDeviceScanInfo(protocolId, responses);
            }
            catch (Exception exception)
            {
                _deviceModel.DtmComponent.Logger.LogError(this, exception, "Failed to communicate with device.");
                HandleException(operation, communicationReference, exception);
            }

            return deviceScanInfo;
        }

        private void CloseConnection(Guid communicationReference)
        {
            // Guid.Empty means no connection was opened, so there is nothing to close.
            if (communicationReference != Guid.Empty)
            {
                try
                {
                    //Disconnect communication connection to the device
                    IAsyncResult disconnectResult =
                        _deviceModel.CommunicationProvider.BeginCloseConnection(communicationReference, null,
                            AbortPendingTransactions.Yes);
                    // Close errors are only logged so they do not replace the scan's own result or
                    // exception.
                    _deviceModel.CommunicationProvider.EndCloseConnection(disconnectResult);
                }
                catch (Exception ex)
                {
                    _deviceModel.DtmComponent.Logger.LogError(this, ex,
                        "Failed to close the connection.");
                }
            }
        }

        /// <summary>
        /// Converts the provider's typed progress into a plain ProgressInfo carrying the percentage
        /// and message. For example, a transfer at 40% reaches the caller as 40%, between the 0%
        /// and 100% that HardwareScan reports itself.
        /// </summary>
        private void CommunicationProgress(ProgressInfo<FdtList<Fdt.Communication.TransactionResponse>> progressInfo, ProgressCallback progressCallback, object asyncState)
        {
            // Create new instance as ProgressInfo.ProgressResult on this instance keeps De facto standard type.
            ProgressInfo argument = new ProgressInfo(progressInfo.PercentComplete) { Message = progressInfo.Message };
            HardwareScanProgress(argument, progressCallback);
        }

        /// <summary>
        /// Only PercentComplete is copied into the instance passed to the callback. A null callback
        /// is skipped, so the scan also runs without progress reporting.
        /// </summary>
        private void HardwareScanProgress(ProgressInfo progressInfo, ProgressCallback progressCallback)
        {
            // Creation of new ProgressInfo (instance approach)
            progressCallback?.Invoke(new ProgressInfo(progressInfo.PercentComplete), null);
        }

        /// <summary>
        /// Shared by both helpers so that a failure always closes the connection before the
        /// operation is failed.
        /// </summary>
        private void HandleException(ManualDtmOperation<DeviceScanInfo> operation, Guid communicationReference,
            Exception exception)
        {
            // The connection is closed before the exception is passed to the operation.
            CloseConnection(communicationReference);

            // The operation is completed with the exception here. The helper's caller then sees
            // Guid.Empty or null and returns without setting a result.
            operation?.SetException(exception);
        }
    }
}
