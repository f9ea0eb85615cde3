/*
 * Moves parameter values between the device and the DTM's datasets. Upload and download each build
 * CommunicationJob instances and wait on them with BeginExecute followed by EndExecute. Upload
 * reads the selected online parameters, then copies the valid values into the offline dataset,
 * saves it and sends a UI event. Download first reads its candidate parameters. It then takes a
 * new online working copy, fills it with offline values and writes those values. The current job
 * and its IAsyncResult are held in fields only while an operation runs, so the Cancel overrides
 * can reach them. Device status and supported transfers are fixed answers.
 */
using System;
using System.Collections.Generic;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.Communication
{
    /// <summary>
    /// Upload reads the device's values of the online parameters that the offline dataset also
    /// holds and the bus mapping reads, and copies them into the offline dataset. Download writes the offline values of the
    /// device's configuration.
    /// </summary>
    public class OnlineOperation : OnlineOperationBase
    {
        /// <summary>
        /// Non-null only inside ReadDataFromDevice. The finally block resets both upload fields, so
        /// a cancel that arrives after the upload has ended finds nothing to cancel.
        /// </summary>
        private CommunicationJob _uploadCommunicationJob;
        /// <summary>
        /// During the download's first, read-only phase, _downloadAsyncResult holds the read job's
        /// result while this field is still null. A cancel in that phase therefore calls only the
        /// base method.
        /// </summary>
        private CommunicationJob _downloadCommunicationJob;
        private IAsyncResult _uploadAsyncResult;
        private IAsyncResult _downloadAsyncResult;

        public OnlineOperation(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
        }

        /// <summary>
        /// Every exception, including one thrown by the cancellation token, is handed to
        /// operation.SetException rather than propagated. SetCompleted is reached only after the
        /// values are copied, the dataset is saved and the UI event is sent.
        /// </summary>
        protected override void ReadDataFromDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, ProgressCallback progressCallback)
        {
            try
            {
                BusMappingModelBase busMapping = DeviceModel.GetActiveBusMappingModel();
                _uploadCommunicationJob = new CommunicationJob(DeviceModel, DeviceModel.OnlineDataset.CreateWorkingCopy(), DtmOperationExecutionType.Synchronous, C("UploadParameters"));
                var parameterIds = new List<string>();
                foreach (IParameter onlineParameter in DeviceModel.OnlineDataset.AllParameters)
                {
                    // Cancellation is checked once per online parameter while the request list is
                    // built, before any device traffic starts.
                    token.ThrowIfCancellationRequested();
                    // Only ids present in both datasets that the bus mapping can read are
                    // requested. parameterIds records exactly these ids, so
                    // SynchronizeOfflineDataset later copies only parameters that were actually
                    // read.
                    if (DeviceModel.OfflineDataset.ContainsParameter(onlineParameter.Id) && busMapping.CanRead(onlineParameter.Id))
                    {
                        parameterIds.Add(onlineParameter.Id);
                        _uploadCommunicationJob.AddReadRequest(new ParameterReadRequest { ParameterId = onlineParameter.Id });
                    }
                }
                _uploadAsyncResult = _uploadCommunicationJob.BeginExecute(null, progressCallback, operation.AsyncState);
                // EndExecute is called straight after BeginExecute, so this thread waits until
                // every read request has finished before the offline dataset is touched.
                _uploadCommunicationJob.EndExecute(_uploadAsyncResult);
                SynchronizeOfflineDataset(parameterIds, token);
                // The save happens after the values are loaded, and the UI event is sent after the
                // save, so listeners see stored data.
                DeviceModel.SaveOfflineDatasetWithTransaction();
                DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(new OfflineDataUpdateMessage());
                operation.SetCompleted();
            }
            catch (Exception ex)
            {
                operation.SetException(ex);
            }
            finally
            {
                _uploadAsyncResult = null;
                _uploadCommunicationJob = null;
            }
        }

        public override void CancelReadDataFromDevice(IAsyncResult asyncResult)
        {
            base.CancelReadDataFromDevice(asyncResult);
            // The fields are copied to locals before the null check. A field cleared by the
            // finally block between the check and the call then cannot reach CancelExecute as
            // null.
            CommunicationJob job = _uploadCommunicationJob;
            IAsyncResult jobResult = _uploadAsyncResult;
            if (job != null && jobResult != null)
            {
                job.CancelExecute(jobResult);
            }
        }

        /// <summary>
        /// The parameters the device takes that the offline dataset also holds and the bus mapping
        /// both writes and reads back (its configuration, as opposed to commands such as a reset or
        /// a calibration step) are read first; those the device answers for then get their offline
        /// values and are written.
        /// </summary>
        protected override void WriteDataToDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, ProgressCallback progressCallback)
        {
            try
            {
                var readJob = new CommunicationJob(DeviceModel, DeviceModel.OnlineDataset.CreateWorkingCopy(), DtmOperationExecutionType.Synchronous, C("DownloadParameters"));
                BusMappingModelBase busMapping = DeviceModel.GetActiveBusMappingModel();
                var candidates = new List<string>();
                foreach (IParameter onlineParameter in DeviceModel.OnlineDataset.AllParameters)
                {
                    // Casting each parameter to IOnlineProperties throws InvalidCastException for
                    // a parameter that does not implement it. The catch below passes that
                    // exception to SetException.
                    if (((IOnlineProperties)onlineParameter).IsWriteable && DeviceModel.OfflineDataset.ContainsParameter(onlineParameter.Id)
                        && busMapping.CanWrite(onlineParameter.Id) && busMapping.CanRead(onlineParameter.Id))
                    {
                        candidates.Add(onlineParameter.Id);
                        readJob.AddReadRequest(new ParameterReadRequest { ParameterId = onlineParameter.Id });
                    }
                }
                // The read job runs with no progress callback and no state, so progress is
                // reported only for the write phase.
                _downloadAsyncResult = readJob.BeginExecute(null, null, null);
                readJob.EndExecute(_downloadAsyncResult);
                // This is the download's only cancellation check. It comes after all reads finish
                // and before any write is queued; neither loop checks the token.
                token.ThrowIfCancellationRequested();

                // A fresh working copy is taken after the read job completes, so the write job
                // works on a copy made after the reads rather than on the read job's copy.
                IWorkingCopy onlineWorkingCopy = DeviceModel.OnlineDataset.CreateWorkingCopy();
                _downloadCommunicationJob = new CommunicationJob(DeviceModel, onlineWorkingCopy, DtmOperationExecutionType.Synchronous, C("DownloadParameters"));
                foreach (string parameterId in candidates)
                {
                    IParameter onlineParameter = onlineWorkingCopy.ParameterAccess.GetParameter(parameterId);
                    // Candidates marked IsInsecure get no write request. For example, with 10
                    // candidates of which 2 are insecure, 8 values are written.
                    if (!((IOnlineProperties)onlineParameter).IsInsecure)
                    {
                        ((IValueProperties)onlineParameter).SetValue(((IValueProperties)DeviceModel.OfflineDataset.GetParameter(parameterId)).GetValue());
                        _downloadCommunicationJob.AddWriteRequest(new ParameterWriteRequest { ParameterId = parameterId });
                    }
                }
                _downloadAsyncResult = _downloadCommunicationJob.BeginExecute(null, progressCallback, operation.AsyncState);
                _downloadCommunicationJob.EndExecute(_downloadAsyncResult);
                DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(new OfflineDataUpdateMessage());
                operation.SetCompleted();
            }
            catch (Exception ex)
            {
                operation.SetException(ex);
            }
            finally
            {
                _downloadAsyncResult = null;
                _downloadCommunicationJob = null;
            }
        }

        public override void CancelWriteDataToDevice(IAsyncResult asyncResult)
        {
            base.CancelWriteDataToDevice(asyncResult);
            CommunicationJob job = _downloadCommunicationJob;
            IAsyncResult jobResult = _downloadAsyncResult;
            if (job != null && jobResult != null)
            {
                job.CancelExecute(jobResult);
            }
        }

        /// <summary>
        /// Returns NoError without contacting the device.
        /// </summary>
        protected override void ReadDeviceStatus(ManualDtmOperation<DeviceStatus> operation, ProgressCallback progressCallback)
        {
            operation.SetResult(new DeviceStatus(StatusFlag.NoError));
        }

        protected override SupportedTransfer GetSupportedTransfers()
        {
            return SupportedTransfer.UploadWithDownload;
        }

        /// <summary>
        /// Copies the values read into the offline parameters with the same id, the offline rules
        /// following them. A parameter whose value is invalid or not known (its read failed) keeps
        /// its offline value.
        /// </summary>
        private void SynchronizeOfflineDataset(IEnumerable<string> parameterIds, DtmOperationCancellationToken token)
        {
            // Values are gathered first and handed to LoadValues in one call at the end, instead
            // of being set one parameter at a time. If a later id cancels the loop, nothing is
            // loaded.
            var values = new Dictionary<string, object>();
            foreach (string parameterId in parameterIds)
            {
                token.ThrowIfCancellationRequested();
                IParameter sourceParameter = DeviceModel.OnlineDataset.GetParameter(parameterId);
                // For example, a parameter whose read was not answered is flagged IsInsecure: it
                // is logged, it gets no entry in values, and its offline value stays as it was.
                if (!((IBaseProperties)sourceParameter).IsValid || ((IOnlineProperties)sourceParameter).IsInsecure)
                {
                    DeviceModel.DtmComponent.Logger.LogError(this, string.Format("Parameter {0} is not copied into the offline dataset: its value read from the device is invalid or not known.", sourceParameter.Id));
                    continue;
                }
                values[sourceParameter.Id] = ((IValueProperties)sourceParameter).GetValue();
            }
            DeviceModel.OfflineDataset.LoadValues(values);
        }
    }
}
