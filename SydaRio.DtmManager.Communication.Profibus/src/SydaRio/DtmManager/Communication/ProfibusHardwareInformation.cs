/*
 * Runs a synchronous Profibus hardware scan for a device model. HardwareScan opens a connection
 * through the model's communication provider, sends the subclass's scan requests over it, has the
 * subclass map the responses, and then closes the connection. Each Begin call is followed at once
 * by its End call, so each step waits for the previous one to finish. Failures are logged and put
 * on the operation as its exception rather than thrown. A shared flag then tells HardwareScan to
 * skip the later steps and not to set a result.
 */
using System;
using Fdt;
using Fdt.Communication;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.FdtIntegration;

namespace SydaRio.DtmManager.Communication
{
    /// <summary>
    /// Subclasses supply only the protocol-specific requests and the response mapping; connection
    /// handling, progress and error reporting are done here.
    /// </summary>
    public abstract class ProfibusHardwareInformation: HardwareInformationBase
    {
        private readonly DeviceModelBase _deviceModel;

        /// <summary>
        /// Set by HandleException and read by HardwareScan; it is reset at the start of every scan,
        /// so an earlier failure cannot suppress a later result.
        /// </summary>
        private bool _exceptionSet;

        /// <summary>
        /// The DTM operation comes from the model's component; the model itself is kept for its
        /// communication provider and logger.
        /// </summary>
        public ProfibusHardwareInformation(DeviceModelBase deviceModel)
            : base(deviceModel.DtmComponent.DtmOperation, DtmOperationExecutionType.Synchronous)
        {
            _deviceModel = deviceModel;
        }

        /// <summary>
        /// Progress always runs 0 then 100 and the connection is closed before the result is set;
        /// the result is only set if no failure already set an exception.
        /// </summary>
        protected override void HardwareScan(ManualDtmOperation<DeviceScanInfo> operation, DtmOperationCancellationToken cancellationToken, Guid protocolId, ProgressCallback progressCallback)
        {
            HardwareScanProgress(new ProgressInfo(0), progressCallback);
            _exceptionSet = false;
            // Returns Guid.Empty if connecting failed; the scan is then skipped and
            // CloseConnection skips that reference.
            Guid communicationReference = GetConnection(operation, cancellationToken);
            DeviceScanInfo deviceScanInfo = _exceptionSet ? null : GetHardwareScanResult(operation, communicationReference, cancellationToken, protocolId, progressCallback);
            CloseConnection(communicationReference);
            // 100 is reported after a failure too, so the callback always sees the scan finish.
            HardwareScanProgress(new ProgressInfo(100), progressCallback);
            if (!_exceptionSet)
                operation.SetResult(deviceScanInfo);
        }

        private Guid GetConnection(ManualDtmOperation<DeviceScanInfo> operation, DtmOperationCancellationToken cancellationToken)
        {
            Guid communicationReference = Guid.Empty;

            try
            {
                // A pending cancellation is raised inside the try, so it is logged and put on the
                // operation like any connection failure.
                if (cancellationToken.IsCancellationRequested)
                    cancellationToken.ThrowIfCancellationRequested();

                IAsyncResult result = _deviceModel.CommunicationProvider.BeginGetConnection(null, null);
                // Until EndGetConnection returns, the reference stays Guid.Empty, so a failure
                // here leaves nothing to close.
                communicationReference = _deviceModel.CommunicationProvider.EndGetConnection(result);
            }
            catch (Exception e)
            {
                this._deviceModel.DtmComponent.Logger.LogError(this, e, "Failed to connect to device.");
                // Closes any connection already opened and puts the exception on the operation
                // instead of rethrowing, so HardwareScan skips the scan.
                HandleException(operation, communicationReference, e);
            }

            return communicationReference;
        }

        private DeviceScanInfo GetHardwareScanResult(ManualDtmOperation<DeviceScanInfo> operation, Guid communicationReference, DtmOperationCancellationToken cancellationToken, Guid protocolId, ProgressCallback progressCallback)
        {
            // Stays null when the request or mapping throws; HardwareScan then does not call
            // SetResult.
            DeviceScanInfo deviceScanInfo = null;

            try
            {
                // The subclass builds the requests inside the try, so an exception while building
                // them is reported the same way as a transport error.
                FdtList<TransactionRequest> requests = CreateHardwareScanRequests(protocolId);

                if (cancellationToken.IsCancellationRequested)
                    cancellationToken.ThrowIfCancellationRequested();

                // While the request runs, transport progress is forwarded to the caller's
                // callback, between HardwareScan's reports of 0 and 100.
                IAsyncResult result = _deviceModel.CommunicationProvider.BeginCommunicationRequest(requests, communicationReference, (progressInfo, state) => CommunicationProgress(progressInfo, progressCallback, state), null, null);
                FdtList<TransactionResponse> responses = _deviceModel.CommunicationProvider.EndCommunicationRequest(result);
                // The subclass also does the mapping, and any exception it throws ends in the
                // catch below.
                deviceScanInfo = MapResponsesToDeviceScanInfo(protocolId, responses);
            }
            catch (Exception e)
            {
                this._deviceModel.DtmComponent.Logger.LogError(this, e, "Failed to communicate with device.");
                HandleException(operation, communicationReference, e);
            }

            return deviceScanInfo;
        }

        private void CloseConnection(Guid communicationReference)
        {
            if (communicationReference != Guid.Empty)
            {
                try
                {
                    ManualDtmOperation result = _deviceModel.CommunicationProvider.BeginCloseConnection(communicationReference, null, AbortPendingTransactions.Yes);
                    _deviceModel.CommunicationProvider.EndCloseConnection(result);
                }
                catch (Exception e)
                {
                    this._deviceModel.DtmComponent.Logger.LogError(this, e, "Failed to close the connection.");
                }
            }
        }

        /// <summary>
        /// Turns a communication progress report into the scan's progress type by copying its
        /// percentage and message.
        /// </summary>
        private void CommunicationProgress(ProgressInfo<FdtList<TransactionResponse>> progressInfo, ProgressCallback progressCallback, object asyncState)
        {
            ProgressInfo hardwareScanProgressInfo = new ProgressInfo(progressInfo.PercentComplete) { Message = progressInfo.Message };
            HardwareScanProgress(hardwareScanProgressInfo, progressCallback);
        }

        private void HardwareScanProgress(ProgressInfo progressInfo, ProgressCallback progressCallback)
        {
            // A null callback is allowed; progress is then not reported.
            if (progressCallback != null)
                progressCallback(new ProgressInfo(progressInfo.PercentComplete), null);
        }

        private void HandleException(ManualDtmOperation<DeviceScanInfo> operation, Guid communicationReference, Exception exception)
        {
            // The connection is closed before the exception reaches the operation.
            CloseConnection(communicationReference);
            _exceptionSet = true;
            // With a null operation, the connection is still closed and the flag is still set.
            if (operation != null)
                operation.SetException(exception);
        }

        /// <summary>
        /// Builds the transaction requests for the given protocol; it is called once per scan, and
        /// only after a connection was obtained without error.
        /// </summary>
        protected abstract FdtList<TransactionRequest> CreateHardwareScanRequests(Guid protocolId);
        
        /// <summary>
        /// Turns the responses into the scan result; if it returns null, that null is passed to
        /// SetResult as is.
        /// </summary>
        protected abstract DeviceScanInfo MapResponsesToDeviceScanInfo(Guid protocolId, FdtList<TransactionResponse> responses);
    }
}
