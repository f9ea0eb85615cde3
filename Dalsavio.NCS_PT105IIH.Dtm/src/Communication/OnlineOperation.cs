/*
 * Runs asynchronous upload and download between the device and the DTM's datasets, with one
 * CommunicationJob for each direction. An upload queues a read for every online parameter that
 * also exists offline. When that job completes, online values are copied offline, the offline
 * dataset is saved and the UI is notified. A download copies offline values into online parameters
 * that are flagged writable and that the active bus mapping model can write, records their prior
 * values for the audit trail, and queues write requests. The start, cancel and completion methods
 * share the job and async-result fields, so starting again before completion replaces them.
 */
using System;
using System.Linq;

using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.ParameterAccess;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;

using Dalsavio.NCS_PT105IIH.Dtm.Shared;

namespace Dalsavio.NCS_PT105IIH.Dtm.Communication
{
    class OnlineOperation : OnlineOperationBase
    {
        // 可写属性ID
        private const ushort IsWritablePropertyId = 11;

        // 上传通信任务
        private CommunicationJob _uploadCommunicationJob;

        // 下载通信任务
        private CommunicationJob _downloadCommunicationJob;

        // 上传工作IAsyncResult
        private IAsyncResult _uploadAsyncResult;

        // 下载工作IAsyncResult
        private IAsyncResult _downloadAsyncResult;

        /// <summary>
        /// Both directions run asynchronously: the start methods return after BeginExecute, and the
        /// outcome is reported from the job callbacks.
        /// </summary>
        public OnlineOperation(DeviceModelBase deviceModel) : base(deviceModel, DtmOperationExecutionType.Asynchronous)
        {
            // Fields start null, so the cancel methods do nothing until a job has been started.
            _uploadCommunicationJob = null;
            _downloadCommunicationJob = null;
        }

        protected override void ReadDataFromDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, Fdt.ProgressCallback progressCallback)
        {
            // Checked outside the try, because the catch reports failures through
            // operation.SetException, which needs a non-null operation.
            if (operation == null)
            {
                throw new ArgumentNullException("operation");
            }

            try
            {
                IWorkingCopy onlineWorkingCopy = DeviceModel.OnlineDataset.CreateWorkingCopy();

                _uploadCommunicationJob = new CommunicationJob(DeviceModel, onlineWorkingCopy, DtmOperationExecutionType.Asynchronous, C("UploadParameters"));

                var onlineParameterAccess = DeviceModel.OnlineDataset.ParameterAccess;
                var offlineParameterAccess = DeviceModel.OfflineDataset.ParameterAccess;

                // 读取所有参数对应的在线参数
                foreach (IParameter onlineParameter in onlineParameterAccess.AllParameters)
                {
                    // A cancelled token throws here, and the catch below passes that exception to
                    // operation.SetException.
                    token.ThrowIfCancellationRequested();

                    // 只读取离线数据集中也存在的参数
                    if (offlineParameterAccess.AllParameters.Any(p => p.Id == onlineParameter.Id))
                    {
                        // Matching is by Id with a linear search of the offline list for each
                        // online parameter, so the cost grows with the product of both counts.
                        _uploadCommunicationJob.AddReadRequest(new ParameterReadRequest { ParameterId = onlineParameter.Id });
                    }
                }

                // asynchronous call to communication job
                _uploadAsyncResult = _uploadCommunicationJob.BeginExecute(
                    delegate (IAsyncResult asyncResult)
                    {
                        // The callback captures operation and token so completion reports on the
                        // same operation and the offline sync can still observe cancellation.
                        ReadDataJobComplete(asyncResult, operation, token);
                    },
                    delegate (Fdt.ProgressInfo progressinfo, object asyncState)
                    {
                        ReadDataJobProgress(progressinfo, asyncState, progressCallback);
                    },
                    operation.AsyncState);
            }
            catch (Exception ex)
            {
                // Clearing both fields on failure keeps a later cancel from calling CancelExecute
                // on a job that never started.
                _uploadAsyncResult = null;
                _uploadCommunicationJob = null;

                operation.SetException(ex);
            }
        }

        public override void CancelReadDataFromDevice(IAsyncResult asyncResult)
        {
            // The base cancel runs first; the job itself is cancelled only while both a job and
            // its async result are stored.
            base.CancelReadDataFromDevice(asyncResult);

            if (_uploadCommunicationJob != null && _uploadAsyncResult != null)
            {
                _uploadCommunicationJob.CancelExecute(_uploadAsyncResult);
            }
        }

        private void ReadDataJobComplete(IAsyncResult asyncResult, ManualDtmOperation uploadOperation, DtmOperationCancellationToken token)
        {
            try
            {
                // Clearing the result first makes a cancel arriving during completion a no-op,
                // since CancelReadDataFromDevice needs both fields set.
                _uploadAsyncResult = null;
                // If EndExecute throws, the sync, the save and the UI message are all skipped and
                // the exception goes to SetException.
                _uploadCommunicationJob.EndExecute(asyncResult);

                // Order matters: values are copied offline before the save, and the save happens
                // before the UI is told to refresh.
                SynchronizeOfflineDataset(token);

                // save offline dataset
                DeviceModel.SaveOfflineDatasetWithTransaction();

                // send notification to UI
                OfflineDataUpdateMessage msg = new OfflineDataUpdateMessage();
                DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(msg);

                uploadOperation.SetCompleted();
            }
            catch (Exception ex)
            {
                uploadOperation.SetException(ex);
            }
            finally 
            {
                // The job is dropped whether completion succeeded or failed.
                _uploadCommunicationJob = null;
            }
        }

        private void ReadDataJobProgress(Fdt.ProgressInfo progressinfo, object asyncState, Fdt.ProgressCallback progressCallback)
        {
            if (progressinfo != null && progressCallback != null)
            {
                // A new ProgressInfo carrying only the percentage and the message is passed on,
                // rather than the job's own object.
                Fdt.ProgressInfo progress = new Fdt.ProgressInfo(progressinfo.PercentComplete)
                {
                    Message = progressinfo.Message
                };

                progressCallback(progress, asyncState);
            }
        }

        protected override void WriteDataToDevice(ManualDtmOperation operation, DtmOperationCancellationToken token, Fdt.ProgressCallback progressCallback)
        {
            if (operation == null)
            {
                throw new ArgumentNullException("operation");
            }

            try
            {
                IWorkingCopy onlineWorkingCopy = DeviceModel.OnlineDataset.CreateWorkingCopy();
                _downloadCommunicationJob = new CommunicationJob(DeviceModel, onlineWorkingCopy, DtmOperationExecutionType.Asynchronous, C("DownloadParameters"));

                var onlineParameterAccess = DeviceModel.OnlineDataset.ParameterAccess;
                var offlineParameterAccess = DeviceModel.OfflineDataset.ParameterAccess;

                foreach (IParameter onlineParameter in onlineParameterAccess.AllParameters)
                {
                    token.ThrowIfCancellationRequested();


                    // Parameters lacking value properties, online or offline, and online
                    // parameters with no offline counterpart are skipped.
                    IValueProperties onlineValue = onlineParameter as IValueProperties;
                    IValueProperties offlineValue = offlineParameterAccess.AllParameters.FirstOrDefault(p => p.Id == onlineParameter.Id) as IValueProperties;

                    if (onlineValue != null && offlineValue != null)
                    {
                        // Only parameters whose property 11 reads true and that a command writes
                        // are overwritten and written. The others keep their online value.
                        if (onlineParameter.GetProperty<bool>(IsWritablePropertyId) && DeviceModel.GetActiveBusMappingModel().CanWrite(onlineParameter.Id))
                        {
                            // The description is taken before SetValue so the audit trail records
                            // the value the online parameter held before the download.
                            var oldParamDescription = CreateParameterDescription(onlineParameter);

                            // The offline value is written into the online dataset's parameter,
                            // and the write request below sends that parameter to the device.
                            onlineValue.SetValue(offlineValue.GetValue());
                            _downloadCommunicationJob.AddWriteRequest(new ParameterWriteRequest { ParameterId = onlineParameter.Id, ParameterOriginalValue = oldParamDescription });
                        }
                    }
                }

                // asynchronous call to communication job
                _downloadAsyncResult = _downloadCommunicationJob.BeginExecute(
                   delegate (IAsyncResult asyncResult)
                   {
                       // Captures the operation and token so completion reports on the same
                       // operation that started the download.
                       WriteDataJobComplete(asyncResult, operation, token);
                   },
                   delegate (Fdt.ProgressInfo progressinfo, object asyncState)
                   {
                       WriteDataJobProgress(progressinfo, asyncState, progressCallback);
                   },
                   operation.AsyncState);
            }
            catch (Exception ex)
            {
                // Same reset as the upload path: a failed start leaves nothing for
                // CancelWriteDataToDevice to cancel.
                _downloadAsyncResult = null;
                _downloadCommunicationJob = null;

                operation.SetException(ex);
            }
        }

        public override void CancelWriteDataToDevice(IAsyncResult asyncResult)
        {
            base.CancelWriteDataToDevice(asyncResult);

            // As with upload, the job is cancelled only while a job and its async result are both
            // stored.
            if (_downloadCommunicationJob != null && _downloadAsyncResult != null)
            {
                _downloadCommunicationJob.CancelExecute(_downloadAsyncResult);
            }
        }

        private void WriteDataJobComplete(IAsyncResult asyncResult, ManualDtmOperation writeDataOperation, DtmOperationCancellationToken token)
        {
            try
            {
                // Cleared before EndExecute so a cancel arriving during completion does nothing.
                _downloadAsyncResult = null;
                _downloadCommunicationJob.EndExecute(asyncResult);

                // send notification to  UI
                OfflineDataUpdateMessage msg = new OfflineDataUpdateMessage();
                // A download also sends OfflineDataUpdateMessage, although this path does not
                // change the offline dataset.
                DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(msg);

                writeDataOperation.SetCompleted();
            }
            catch (Exception ex)
            {
                writeDataOperation.SetException(ex);
            }
            finally
            {
                // The job is dropped whether completion succeeded or failed.
                _downloadCommunicationJob = null;
            }
        }

        private void WriteDataJobProgress(Fdt.ProgressInfo progressinfo, object asyncState, Fdt.ProgressCallback progressCallback)
        {
            if (progressinfo != null && progressCallback != null)
            {
                Fdt.ProgressInfo progress = new Fdt.ProgressInfo(progressinfo.PercentComplete)
                {
                    Message = progressinfo.Message
                };

                progressCallback(progress, asyncState);
            }
        }

        protected override void ReadDeviceStatus(ManualDtmOperation<Fdt.Dtm.DeviceStatus> operation, Fdt.ProgressCallback progressCallback)
        {
            if (operation == null)
            {
                throw new ArgumentNullException("operation");
            }
            // The device is not queried; the status is always reported as NoError.
            operation.SetResult(new Fdt.Dtm.DeviceStatus(Fdt.Dtm.StatusFlag.NoError));
        }

        protected override Fdt.Dtm.SupportedTransfer GetSupportedTransfers()
        {
            return Fdt.Dtm.SupportedTransfer.UploadWithDownload;
        }

        private void SynchronizeOfflineDataset(DtmOperationCancellationToken token)
        {
            // synchronize similar parameter in online dataset and offline dataset
            var parameters = DeviceModel.OnlineDataset.ParameterAccess.AllParameters;
            foreach (var sourceParameter in parameters)
            {
                token.ThrowIfCancellationRequested();

                // The source must expose base, value and online properties, because its validity,
                // value and insecure flag are all read below.
                if (sourceParameter is IBaseProperties && sourceParameter is IValueProperties && sourceParameter is IOnlineProperties)
                {
                    var targetParameter = DeviceModel.OfflineDataset.ParameterAccess.AllParameters.FirstOrDefault(p => p.Id == sourceParameter.Id);
                    // Offline parameters that are missing, so FirstOrDefault returned null, or
                    // that lack base or value properties are skipped without a log entry.
                    if (targetParameter is IBaseProperties && targetParameter is IValueProperties)
                    {
                        // 不能复制被标记为无效或者非安全的参数
                        if (!(sourceParameter as IBaseProperties).IsValid || (sourceParameter as IOnlineProperties).IsInsecure)
                        {
                            // The log message names the parameter by Id so the skipped entry can
                            // be traced.
                            DeviceModel.DtmComponent.Logger.LogError(this, string.Format("Failed to synchronize OnlineDataset and OfflineDataset, parameter {0} in OnlineDataset is invalid or insecure.", sourceParameter.Id));
                            // Only this parameter keeps its old offline value; the sync goes on
                            // with the next. No exception is raised, so the caller still saves
                            // the dataset.
                            continue;
                        }

                        (targetParameter as IValueProperties).SetValue((sourceParameter as IValueProperties).GetValue());
                    }
                }
            }
        }

        /// <summary>
        /// Builds the audit-trail entry for one parameter. The unit and label are translated
        /// through the resource provider, and the value is its string form. "?" remains for any
        /// field the parameter's interfaces cannot supply, and for the value of an insecure
        /// parameter.
        /// </summary>
        private Fdt.Frame.AuditTrail.ParameterDescription CreateParameterDescription(IParameter parameter)
        {
            string paramId = parameter.Id;
            string value = "?";
            string unit = "?";
            string descriptor = "?";

            var baseProperties = parameter as IBaseProperties;
            if (baseProperties != null)
            {
                unit = DeviceModel.ResourceProvider.TranslateToken(baseProperties.Unit);
                descriptor = DeviceModel.ResourceProvider.TranslateToken(baseProperties.Label);
            }

            var onlineProperties = parameter as IOnlineProperties;
            if (onlineProperties != null && onlineProperties.IsInsecure)
            {
                // An insecure parameter's value is never put into the audit-trail description.
                value = "?";
            }
            else
            {
                var valueProperties = parameter as IValueProperties;
                if (valueProperties != null)
                {
                    value = valueProperties.GetValue().ToString();
                }
            }

            return new Fdt.Frame.AuditTrail.ParameterDescription(paramId, value, unit)
            {
                Descriptor = descriptor
            };
        }
    }
}
