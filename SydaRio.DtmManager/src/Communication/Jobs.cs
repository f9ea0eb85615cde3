/*
 * Runs the DTM's communication as manual DTM operations. TransactionJob sends one batch of
 * ready-made transaction requests on a connection it opens and closes itself. CommunicationJob
 * collects parameter read and write requests and hands them to a job made by the active bus
 * mapping model. Inside its operation it repeats rounds of requests and responses until that job
 * needs no more, closes the connection, and checks the written parameters for communication errors
 * before committing the working copy. Both classes run under their own execution type and report
 * progress through the optional callback.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Communication;
using Fdt.Dtm.CommonComponent;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.Communication.BusMapping.Logging;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;

namespace SydaRio.DtmManager.Communication
{
    /// <summary>Sends transaction requests on a connection of the DTM (connecting first when it is offline) and gives their responses.</summary>
    public class TransactionJob
    {
        private readonly CommunicationProviderBase _communicationProvider;
        private readonly DtmComponent _dtmComponent;
        private readonly DtmOperationExecutionType _executionType;

        public TransactionJob(CommunicationProviderBase communicationProvider, DtmComponent dtmComponent, DtmOperationExecutionType executionType)
        {
            _communicationProvider = communicationProvider;
            _dtmComponent = dtmComponent;
            _executionType = executionType;
        }

        public IAsyncResult BeginExecute(FdtList<TransactionRequest> requests)
        {
            return BeginExecute(requests, null, null, null);
        }

        public IAsyncResult BeginExecute(FdtList<TransactionRequest> requests, AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            return _dtmComponent.DtmOperation.BeginManual<FdtList<TransactionResponse>>(operation =>
            {
                FdtList<TransactionResponse> responses;
                // A connection is obtained for each execution. The finally block below closes it
                // whether or not the request throws.
                Guid communicationReference = _communicationProvider.EndGetConnection(_communicationProvider.BeginGetConnection(null, null));
                try
                {
                    // All requests go out in one communication request; nothing here retries them
                    // or splits them up.
                    responses = _communicationProvider.EndCommunicationRequest(_communicationProvider.BeginCommunicationRequest(requests, communicationReference, null, null, null));
                }
                finally
                {
                    _communicationProvider.EndCloseConnection(_communicationProvider.BeginCloseConnection(communicationReference, null, AbortPendingTransactions.None));
                }
                // Progress is reported only after success, as a single 100%.
                if (progressCallback != null)
                {
                    progressCallback(new ProgressInfo(100), asyncState);
                }
                operation.SetResult(responses);
            }, _executionType, callback, asyncState);
        }

        public FdtList<TransactionResponse> EndExecute(IAsyncResult asyncResult)
        {
            // The cast requires the operation that BeginExecute returned; any other IAsyncResult
            // throws InvalidCastException.
            return ((ManualDtmOperation<FdtList<TransactionResponse>>)asyncResult).End();
        }
    }

    /// <summary>
    /// Reads and writes parameters of a working copy through the DTM's bus mapping: the job takes
    /// the values of the parameters it has not changed from their dataset again, runs the bus
    /// mapping job's rounds of transactions on a connection of the DTM and commits the working copy
    /// into its dataset. When a parameter could not be written, nothing is committed and EndExecute
    /// says which and why.
    /// </summary>
    public class CommunicationJob
    {
        private readonly DeviceModelBase _deviceModel;
        private readonly IWorkingCopy _workingCopy;
        private readonly DtmOperationExecutionType _executionType;
        private readonly ResourceToken _name;
        /// <summary>
        /// Requests accumulate through AddReadRequest and AddWriteRequest, duplicates included, and
        /// reach the bus mapping job as read-only views.
        /// </summary>
        private readonly List<ParameterReadRequest> _readRequests = new List<ParameterReadRequest>();
        private readonly List<ParameterWriteRequest> _writeRequests = new List<ParameterWriteRequest>();

        public CommunicationJob(DeviceModelBase deviceModel, IWorkingCopy workingCopy, DtmOperationExecutionType executionType, ResourceToken name)
        {
            _deviceModel = deviceModel;
            _workingCopy = workingCopy;
            _executionType = executionType;
            _name = name;
        }

        public void AddReadRequest(ParameterReadRequest readRequest)
        {
            _readRequests.Add(readRequest);
        }

        public void AddWriteRequest(ParameterWriteRequest writeRequest)
        {
            _writeRequests.Add(writeRequest);
        }

        public IAsyncResult BeginExecute(AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            // The ManualDtmOperation returned here is the object that EndExecute and CancelExecute
            // cast the IAsyncResult back to.
            return _deviceModel.DtmComponent.DtmOperation.BeginManual(operation => Execute(operation, progressCallback), _executionType, callback, asyncState);
        }

        public void EndExecute(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).End();
        }

        /// <summary>
        /// Only sets the token. Execute checks it at the top of each round, so a round already
        /// under way is not interrupted by it.
        /// </summary>
        public void CancelExecute(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).CancellationToken.Cancel();
        }

        private void Execute(ManualDtmOperation operation, ProgressCallback progressCallback)
        {
            // Only a concrete WorkingCopy is refreshed; other IWorkingCopy implementations are
            // used as they are.
            var workingCopy = _workingCopy as WorkingCopy;
            if (workingCopy != null)
            {
                workingCopy.Refresh();
            }
            // The name labels both the progress reports and the failure message; it is empty when
            // no token was given.
            string name = _name == null ? string.Empty : _deviceModel.TranslateToken(_name);
            // With no requests, no connection is opened and nothing is sent, but the working copy
            // is still committed below.
            if (_readRequests.Count + _writeRequests.Count > 0)
            {
                BusMappingModelBase busMappingModel = _deviceModel.GetActiveBusMappingModel();
                // The logger and the job both come from the active bus mapping model, which
                // decides how the requests turn into transactions.
                IBusMappingLogger logger = busMappingModel.CreateBusMappingLogger(_deviceModel.DtmComponent.RuntimeInformation.DtmRootPath, _deviceModel.DtmSystemTag);
                BusMappingJobBase job = busMappingModel.CreateBusMappingJob(new BusMappingJobBasicInitData(_readRequests.AsReadOnly(), _writeRequests.AsReadOnly(),
                    _workingCopy, logger, _deviceModel.ResourceProvider, _deviceModel.CurrentCulture));
                CommunicationProviderBase provider = _deviceModel.CommunicationProvider;
                Guid communicationReference = provider.EndGetConnection(provider.BeginGetConnection(null, null));
                try
                {
                    while (job.NeedMoreTransactions)
                    {
                        operation.CancellationToken.ThrowIfCancellationRequested();
                        // A round may produce no requests. The job is then given an empty response
                        // list, so it can advance without any bus traffic.
                        FdtList<TransactionRequest> requests = job.CreateCommunicationRequests();
                        FdtList<TransactionResponse> responses = requests.Count == 0 ? new FdtList<TransactionResponse>()
                            : provider.EndCommunicationRequest(provider.BeginCommunicationRequest(requests, communicationReference, null, null, null));
                        job.MapCommunicationResponses(responses);
                        if (progressCallback != null)
                        {
                            // The percentage comes from the job's own count of created
                            // transactions, not from the number of rounds this loop has run.
                            progressCallback(new ProgressInfo(job.PercentTransactionsCreation, name), operation.AsyncState);
                        }
                    }
                }
                finally
                {
                    // Closes the connection even when cancellation or a communication error ends
                    // the loop.
                    provider.EndCloseConnection(provider.BeginCloseConnection(communicationReference, null, AbortPendingTransactions.None));
                }
                // Takes each written parameter id once and keeps those the working copy holds
                // whose parameter is insecure after the rounds. For example, two write requests
                // for P1 that ended insecure with error text timeout give one entry, "P1
                // (timeout)". Ids the working copy lacks are skipped.
                List<string> failed = _writeRequests.Select(r => r.ParameterId).Distinct()
                    .Where(id => _workingCopy.ParameterAccess.ContainsParameter(id) && ((ParameterBase)_workingCopy.ParameterAccess.GetParameter(id)).IsInsecure)
                    .Select(id => string.Format(CultureInfo.InvariantCulture, "{0} ({1})", id, ((ParameterBase)_workingCopy.ParameterAccess.GetParameter(id)).ErrorInfoText))
                    .ToList();
                if (failed.Count > 0)
                {
                    // Throwing here skips CommitChanges, so the working copy is not committed when
                    // any write failed.
                    throw new FdtOperationFailedException(string.Format(CultureInfo.InvariantCulture, "{0}: not written to the device: {1}.", name, string.Join(", ", failed)));
                }
            }
            // Reached only when no write failed and after the connection is closed. SetCompleted
            // comes after the commit, so the operation completes only once the commit has
            // returned.
            _workingCopy.CommitChanges();
            operation.SetCompleted();
        }
    }
}
