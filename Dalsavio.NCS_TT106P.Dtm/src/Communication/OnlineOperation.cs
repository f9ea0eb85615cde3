/*
 * Transfers parameters between the device and the DTM's datasets as asynchronous communication
 * jobs. An upload queues a read for each online parameter that also exists offline; when the job
 * ends, it copies valid online values into the offline dataset, saves that dataset in a
 * transaction and notifies the UI. A download copies each editable offline value into the matching
 * online parameter, first recording its prior value for the audit trail, and queues a write for
 * it. Each direction keeps its job and async result in a field pair so the cancel methods can
 * reach a running job; the pair is cleared on failure and on completion. Device status is reported
 * as normal without contacting the device.
 */
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Frame.AuditTrail;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Parameter.Types;
using System;
using System.IO.Compression;
using System.Linq;

namespace Dalsavio.NCS_TT106P.Dtm.Communication
{
    internal class OnlineOperation : OnlineOperationBase
    {
        /// <summary>
        /// Set when a read starts and cleared in ReadDataJobComplete or on a startup failure;
        /// CancelReadDataFromDevice acts only while both upload fields are non-null.
        /// </summary>
        private CommunicationJob _uploadCommunicationJob;
        /// <summary>
        /// Download counterpart of the upload pair, managed the same way by WriteDataToDevice,
        /// WriteDataJobComplete and CancelWriteDataToDevice.
        /// </summary>
        private CommunicationJob _downloadCommunicationJob;
        private IAsyncResult _uploadAsyncResult;
        private IAsyncResult _downloadAsyncResult;

        public OnlineOperation(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Normal)
        {
        }

        #region Read data from device

        protected override void ReadDataFromDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, ProgressCallback progressCallback)
        {
            if (operation is null)
                throw new ArgumentNullException(nameof(operation));

            // Any exception while building or starting the job, including one thrown by
            // ThrowIfCancellationRequested, is reported through operation.SetException instead of
            // propagating.
            try
            {
                var workingCopy = DeviceModel.OnlineDataset.CreateWorkingCopy();
                _uploadCommunicationJob = new CommunicationJob(DeviceModel, workingCopy, DtmOperationExecutionType.Normal, C("UploadParameters"));

                var onlineDataset = DeviceModel.OnlineDataset.ParameterAccess;
                var offlineDataset = DeviceModel.OfflineDataset.ParameterAccess;

                foreach (var onlineParameter in onlineDataset.AllParameters)
                {
                    token.ThrowIfCancellationRequested();

                    // Parameters present only in the online dataset are not read;
                    // SynchronizeOfflineDataset would find no offline target for them either.
                    if (offlineDataset.AllParameters.Any(p => p.Id == onlineParameter.Id))
                    {
                        _uploadCommunicationJob.AddReadRequest(new ParameterReadRequest() { ParameterId = onlineParameter.Id });
                    }
                }

                // Completion runs ReadDataJobComplete with the same operation and token, and
                // progress updates reach the caller with operation.AsyncState as their state.
                _uploadAsyncResult = _uploadCommunicationJob.BeginExecute(asyncResult => ReadDataJobComplete(asyncResult, operation, token),
                               (progressinfo, asyncState) => ReadDataJobProgress(progressinfo, asyncState, progressCallback),
                               operation.AsyncState);
            }
            catch (Exception ex)
            {
                // Clearing both fields keeps a later cancel from targeting a job that never
                // started.
                _uploadAsyncResult = null;
                _uploadCommunicationJob = null;

                operation.SetException(ex);
            }
        }

        public override void CancelReadDataFromDevice(IAsyncResult asyncResult)
        {
            base.CancelReadDataFromDevice(asyncResult);

            // Both fields are null before any upload and after completion, so a cancel at those
            // times only reaches the base implementation.
            if (!(_uploadCommunicationJob is null) && !(_uploadAsyncResult is null))
            {
                _uploadCommunicationJob.CancelExecute(_uploadAsyncResult);
            }
        }

        private void ReadDataJobComplete(IAsyncResult asyncResult, ManualDtmOperation uploadOperation, DtmOperationCancellationToken token)
        {
            try
            {
                // The async result is cleared first, so a cancel arriving during completion finds
                // the pair incomplete and does not call CancelExecute on a finished job.
                _uploadAsyncResult = null;
                _uploadCommunicationJob.EndExecute(asyncResult);
                // Offline values are copied before the save so the saved dataset holds the
                // uploaded values, and the UI is told only after the save. If EndExecute or any
                // later step throws, the remaining steps are skipped and the operation fails
                // instead.
                SynchronizeOfflineDataset(token);
                DeviceModel.SaveOfflineDatasetWithTransaction();

                var offlineDataUpdateMessage = new OfflineDataUpdateMessage();
                DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(offlineDataUpdateMessage);

                uploadOperation.SetCompleted();               
            }
            catch (Exception ex)
            {
                uploadOperation.SetException(ex);
            }
            finally
            {
                // Runs on success and failure alike, leaving the upload pair empty for the next
                // read.
                _uploadCommunicationJob = null;
            }
        }

        private void ReadDataJobProgress(ProgressInfo progressinfo, object asyncState, ProgressCallback progressCallback)
        {
            // A null progress report or a missing callback is dropped silently.
            if (!(progressinfo is null) && !(progressCallback is null))
            {
                // Only the percent and the message are copied into a new ProgressInfo before it
                // reaches the caller.
                var progressInfo = new ProgressInfo(progressinfo.PercentComplete)
                {
                    Message = progressinfo.Message
                };

                progressCallback(progressInfo, asyncState);
            }
        }

        #endregion Read data from device

        #region Write data to device

        protected override void WriteDataToDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, ProgressCallback progressCallback)
        {
            if (operation is null)
                throw new ArgumentNullException(nameof(operation));

            try
            {
                var workingCopy = DeviceModel.OnlineDataset.CreateWorkingCopy();
                _downloadCommunicationJob = new CommunicationJob(DeviceModel, workingCopy, DtmOperationExecutionType.Normal, C("DownloadParameters"));

                var onlineDataset = DeviceModel.OnlineDataset.ParameterAccess;
                var offlineDataset = DeviceModel.OfflineDataset.ParameterAccess;

                foreach (var onlineParameter in onlineDataset.AllParameters)
                {
                    token.ThrowIfCancellationRequested();

                    var onlineParameterVal = onlineParameter as IValueProperties;

                    var offlineParameter = offlineDataset.AllParameters.FirstOrDefault(p => p.Id == onlineParameter.Id) as IValueProperties;

                    // A parameter without IValueProperties, or one whose offline counterpart is
                    // missing or lacks IValueProperties, gets no write request.
                    if (!(onlineParameterVal is null) && !(offlineParameter is null))
                    {
                        // Read-only parameters are skipped, so only editable ones are overwritten
                        // and written.
                        var isEditable = onlineParameter.GetProperty<bool>(ParameterPropertyId.IsEditable);
                        if (isEditable)
                        {
                            //write operation is recorded as audittrail use setvalue instead of SetBaseRepresentation
                            var parameterDescription = CreateParameterDescription(onlineParameter);
                            // The description is built before SetValue, so it holds the value
                            // being replaced. For example, an online value of 10 and an offline
                            // value of 20 give ParameterOriginalValue "10"; the online parameter
                            // then becomes 20 and a write is queued for its id.
                            onlineParameterVal.SetValue(offlineParameter.GetValue());

                            _downloadCommunicationJob.AddWriteRequest(new ParameterWriteRequest() { ParameterId = onlineParameter.Id, ParameterOriginalValue = parameterDescription });
                        }
                    }
                }

                // Same wiring as the upload: completion goes to WriteDataJobComplete, and progress
                // is forwarded with operation.AsyncState.
                _downloadAsyncResult = _downloadCommunicationJob.BeginExecute(asyncResult => WriteDataJobComplete(asyncResult, operation, token),
                                                                              (progressinfo, asyncState) => WriteDataJobProgress(progressinfo, asyncState, progressCallback),
                                                                              operation.AsyncState);
            }
            catch (Exception ex)
            {
                // Clearing both fields keeps a later cancel from targeting a job that never
                // started.
                _downloadAsyncResult = null;
                _downloadCommunicationJob = null;

                operation.SetException(ex);
            }
        }

        public override void CancelWriteDataToDevice(IAsyncResult asyncResult)
        {
            base.CancelWriteDataToDevice(asyncResult);

            if (!(_downloadCommunicationJob is null) && !(_downloadAsyncResult is null))
            {
                _downloadCommunicationJob.CancelExecute(_downloadAsyncResult);
            }
        }

        private void WriteDataJobComplete(IAsyncResult asyncResult, ManualDtmOperation writeDataOperation, DtmOperationCancellationToken token)
        {
            try
            {
                _downloadAsyncResult = null;
                // Unlike the upload completion, nothing is synchronized or saved here; the
                // offline-data update message is still sent before the operation completes.
                _downloadCommunicationJob.EndExecute(asyncResult);

                var offlineDataUpdateMessage = new OfflineDataUpdateMessage();
                DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(offlineDataUpdateMessage);

                writeDataOperation.SetCompleted();
            }
            catch (Exception ex)
            {
                writeDataOperation.SetException(ex);
            }
            finally
            {
                // Runs on success and failure alike, leaving the download pair empty for the next
                // write.
                _downloadCommunicationJob = null;
            }
        }

        private void WriteDataJobProgress(ProgressInfo progressinfo, object asyncState, ProgressCallback progressCallback)
        {
            if (!(progressinfo is null) && !(progressCallback is null))
            {
                var progressInfo = new ProgressInfo(progressinfo.PercentComplete)
                {
                    Message = progressinfo.Message
                };

                progressCallback(progressInfo, asyncState);
            }
        }

        #endregion Write data to device

        /// <inheritdoc/>
        protected override void ReadDeviceStatus(ManualDtmOperation<Fdt.Dtm.DeviceStatus> operation, ProgressCallback progressCallback)
        {          
            // No device communication takes place; any non-null operation receives
            // StatusFlag.Normal.
            if (operation is null)
                throw new ArgumentNullException(nameof(operation));
            
            operation.SetResult(new Fdt.Dtm.DeviceStatus(Fdt.Dtm.StatusFlag.Normal));
        }

        /// <inheritdoc/>
        protected override Fdt.Dtm.SupportedTransfer GetSupportedTransfers()
        {
            // Both flags are combined, advertising upload and download.
            return Fdt.Dtm.SupportedTransfer.DeviceToPC | Fdt.Dtm.SupportedTransfer.PCToDevice;
        }

     

        /// <summary>
        /// 拷贝参数
        /// </summary>
        private void SynchronizeOfflineDataset(DtmOperationCancellationToken token)
        {
            // Matches parameters by id. A pair is copied only when the source has base, value and
            // online properties and the target has base and value properties; any other pair is
            // skipped without logging.
            var onlineParameters = DeviceModel.OnlineDataset.ParameterAccess.AllParameters;
            foreach (var sourceParameter in onlineParameters)
            {
                // A cancellation thrown here leaves the earlier parameters already copied;
                // ReadDataJobComplete then skips the save and fails the operation.
                token.ThrowIfCancellationRequested();


                if (sourceParameter is IBaseProperties && sourceParameter is IValueProperties && sourceParameter is IOnlineProperties)
                {
                    var targetParameter = DeviceModel.OfflineDataset.ParameterAccess.AllParameters.FirstOrDefault(p => p.Id == sourceParameter.Id);
                    if (targetParameter is IBaseProperties && targetParameter is IValueProperties)
                    {
                        // An invalid or insecure source value is logged, not copied, and the
                        // offline parameter keeps its previous value.
                        if (!((IBaseProperties)sourceParameter).IsValid || ((IOnlineProperties)sourceParameter).IsInsecure)
                        {
                            DeviceModel.DtmComponent.Logger.LogError(this, string.Format("Failed to synchronize OnlineDataset and OfflineDataset, parameter {0} in OnlineDataset is invalid or insecure.", sourceParameter.Id));
                            // Skips this parameter, so the parameters after it are still
                            // copied.
                            continue;
                        }

                        ((IValueProperties)targetParameter).SetValue(((IValueProperties)sourceParameter).GetValue());
                    }
                }
            }
        }

        /// <summary>
        /// Builds the audit description from the parameter's current state: the id as its name, the
        /// translated unit and label, and the value as text. Any part it cannot obtain stays "?",
        /// so a parameter without IBaseProperties gets unit and descriptor "?", and an insecure one
        /// gets value "?".
        /// </summary>
        private ParameterDescription CreateParameterDescription(IParameter parameter)
        {
            var parameterName = parameter.Id;
            var value = "?";
            var unit = "?";
            var descriptor = "?";

            var baseProperties = parameter as IBaseProperties;
            if (!(baseProperties is null))
            {
                unit = DeviceModel.ResourceProvider.TranslateToken(baseProperties.Unit);
                descriptor = DeviceModel.ResourceProvider.TranslateToken(baseProperties.Label);
            }

            var onlineProperties = parameter as IOnlineProperties;
            if (!(onlineProperties is null) && onlineProperties.IsInsecure)
            {
                value = "?";
            }
            else
            {
                var valueProperties = parameter as IValueProperties;
                if(!(valueProperties is null))
                {
                    value = valueProperties.GetValue().ToString();
                }
            }
            
            var parameterDescription = new ParameterDescription(parameterName, value, unit) { Descriptor = descriptor };

            return parameterDescription;
        }
    }
}
