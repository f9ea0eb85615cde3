/*
 * Exposes a device model's offline or online parameter dataset to the FDT frame. Data info lists
 * each parameter with its label, unit, type and range. Reads and writes each answer one response
 * per request, holding either the value or the reason. Each Begin method hands a virtual operation
 * body to the DTM operation runner, which runs it while holding the device model's sync root; the
 * matching End method returns the result. Writes set each request in its own working copy, nested
 * in one shared working copy of the dataset, and CommitWrites receives the shared copy only when
 * something in it changed. The instance-data subclass commits that copy into the offline dataset,
 * saves it and notifies the user interfaces; the device-data subclass requires the DTM to be
 * online, reads from the device before answering reads, and sends changed values to the device.
 */
using System;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.DataAccess;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Exceptions;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.ParameterExposure.Reporting;

namespace SydaRio.DtmManager.ParameterExposure
{
    /// <summary>
    /// The FDT data access of a dataset: the frame reads and writes parameters by id, with their
    /// texts in the DTM's culture. A write goes through a working copy, so the dataset's rules run;
    /// a value the parameter refuses (out of range, not a choice, not editable) is answered with
    /// the reason and leaves the dataset as it was.
    /// </summary>
    public abstract class DataAccessBase : IDtmDataAccess
    {
        /// <summary>
        /// Passed unchanged to BeginManual for every operation; the communication jobs of the
        /// device data use their own synchronous type.
        /// </summary>
        private readonly DtmOperationExecutionType _executionType;

        protected DataAccessBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType)
        {
            DeviceModel = deviceModel;
            _executionType = executionType;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        /// <summary>
        /// The dataset that every operation reads and writes; each subclass returns the device
        /// model's offline or online dataset, fetched anew on every access.
        /// </summary>
        protected abstract ParameterModelCore Dataset { get; }

        protected virtual void GetDataInfo(ManualDtmOperation<DataInfo> operation, DtmOperationCancellationToken cancellationToken, ProgressCallback progress)
        {
            // Texts come from the device model's resources in its current culture, so labels,
            // units and enumeration captions follow the DTM's language.
            var mapper = new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);
            // One item per parameter in the dataset; a parameter that isn't editable is reported
            // read-only, and Range is null when the parameter has neither choices nor limits.
            var items = new FdtList<DataItemInfo>(Dataset.AllParameters.Cast<ParameterBase>().Select(p => new DataItemInfo
            {
                Id = p.Id,
                Label = mapper.GetPropertyValue(p, ColumnIdentifier.Name),
                Unit = mapper.GetPropertyValue(p, ColumnIdentifier.Unit),
                DataType = p.ValueType.Name,
                IsReadOnly = !p.IsEditable,
                Range = DescribeRange(p, mapper)
            }));
            operation.SetResult(new DataInfo(items));
        }

        /// <summary>
        /// Answers in request order with one response per request, so an id asked for twice is
        /// answered twice, and an unknown id gets the not-found message instead of failing the
        /// whole read.
        /// </summary>
        protected virtual void Read(ManualDtmOperation<FdtList<ResponseInfo>> operation, DtmOperationCancellationToken cancellationToken, FdtList<ReadRequest> readRequests, ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            var mapper = new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);
            var responses = new FdtList<ResponseInfo>();
            foreach (ReadRequest request in readRequests)
            {
                // Cancellation throws out of the operation before SetResult, so no partial list is
                // returned.
                cancellationToken.ThrowIfCancellationRequested();
                responses.Add(Dataset.ContainsParameter(request.Id)
                    ? CreateResponse(Dataset.GetParameter(request.Id), mapper)
                    : Failed(request.Id, new ParameterNotFoundException(request.Id).Message));
            }
            operation.SetResult(responses);
        }

        protected virtual void Write(ManualDtmOperation<FdtList<ResponseInfo>> operation, DtmOperationCancellationToken cancellationToken, FdtList<WriteRequest> writeRequests, ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            var mapper = new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);
            var responses = new FdtList<ResponseInfo>();
            // One working copy of the dataset gathers every accepted write; the dataset itself is
            // left alone until CommitWrites.
            var workingCopy = (WorkingCopy)Dataset.CreateWorkingCopy();
            foreach (WriteRequest request in writeRequests)
            {
                cancellationToken.ThrowIfCancellationRequested();
                // Each request gets its own copy nested in the shared one, made after the previous
                // request was committed, so it sees the earlier accepted values. A refused
                // request's copy is dropped, so nothing it changed reaches the shared copy.
                // Example: A=5 accepted, then B refused, leaves only A and what its rules changed.
                IWorkingCopy single = workingCopy.CreateWorkingCopy();
                if (!single.ParameterAccess.ContainsParameter(request.Id))
                {
                    responses.Add(Failed(request.Id, new ParameterNotFoundException(request.Id).Message));
                    continue;
                }
                var parameter = (ParameterBase)single.ParameterAccess.GetParameter(request.Id);
                if (!parameter.IsEditable)
                {
                    // The message uses the invariant format, but the parameter's name comes from
                    // the mapper in the DTM's culture.
                    responses.Add(Failed(request.Id, string.Format(CultureInfo.InvariantCulture, "{0} can't be changed.", mapper.GetPropertyValue(parameter, ColumnIdentifier.Name))));
                    continue;
                }
                try
                {
                    // A value the parameter can't take at all throws here; a value it takes but
                    // judges invalid is caught by the IsValid check below.
                    parameter.SetValue(request.Value);
                }
                catch (FdtOperationFailedException e)
                {
                    responses.Add(Failed(request.Id, e.Message));
                    continue;
                }
                if (!parameter.IsValid)
                {
                    responses.Add(Failed(request.Id, parameter.ErrorInfoText));
                    continue;
                }
                // Only now do this request's value and the changes its rules made move into the
                // shared copy; the response reports the value as the parameter holds it after
                // setting, not the request's text.
                single.CommitChanges();
                responses.Add(CreateValueResponse(parameter, mapper));
            }
            // If no parameter in the shared copy changed, for example because every request was
            // refused, CommitWrites is skipped: the dataset isn't written and OnDatasetWritten
            // doesn't run.
            if (workingCopy.ChangedParameterIds.Any())
            {
                CommitWrites(workingCopy, responses);
            }
            operation.SetResult(responses);
        }

        /// <summary>The accepted values go into the dataset.</summary>
        protected virtual void CommitWrites(WorkingCopy workingCopy, FdtList<ResponseInfo> responses)
        {
            // The commit comes first, so OnDatasetWritten sees the new values; an override may
            // skip both steps.
            workingCopy.CommitChanges();
            OnDatasetWritten();
        }

        /// <summary>After a write went into the dataset.</summary>
        protected virtual void OnDatasetWritten()
        {
        }

        public IAsyncResult BeginGetDataInfo(AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            // The body runs while holding DeviceModel.SyncRoot, so data info, reads and writes of
            // one device model never overlap each other or other code that locks the same root.
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<DataInfo>(
                operation => { lock (DeviceModel.SyncRoot) { GetDataInfo(operation, operation.CancellationToken, progressCallback); } }, _executionType, callback, asyncState);
        }

        public DataInfo EndGetDataInfo(IAsyncResult asyncResult)
        {
            // The IAsyncResult must come from BeginGetDataInfo; any other kind fails the cast.
            return ((ManualDtmOperation<DataInfo>)asyncResult).End();
        }

        public IAsyncResult BeginRead(FdtList<ReadRequest> requests, AsyncCallback callback, ProgressCallback<FdtList<ResponseInfo>> progressCallback, object asyncState)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<FdtList<ResponseInfo>>(
                operation => { lock (DeviceModel.SyncRoot) { Read(operation, operation.CancellationToken, requests, progressCallback); } }, _executionType, callback, asyncState);
        }

        /// <summary>
        /// Same pairing rule as EndGetDataInfo; the list holds one response per request, in request
        /// order.
        /// </summary>
        public FdtList<ResponseInfo> EndRead(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<FdtList<ResponseInfo>>)asyncResult).End();
        }

        public IAsyncResult BeginWrite(FdtList<WriteRequest> requests, AsyncCallback callback, ProgressCallback<FdtList<ResponseInfo>> progressCallback, object asyncState)
        {
            return DeviceModel.DtmComponent.DtmOperation.BeginManual<FdtList<ResponseInfo>>(
                operation => { lock (DeviceModel.SyncRoot) { Write(operation, operation.CancellationToken, requests, progressCallback); } }, _executionType, callback, asyncState);
        }

        /// <summary>
        /// Same pairing rule; a write also yields one response per request, in request order, even
        /// after CommitWrites replaces entries.
        /// </summary>
        public FdtList<ResponseInfo> EndWrite(IAsyncResult asyncResult)
        {
            return ((ManualDtmOperation<FdtList<ResponseInfo>>)asyncResult).End();
        }

        /// <summary>The parameter's value; a parameter whose value is not known (a communication error) answers why.</summary>
        protected static ResponseInfo CreateResponse(IParameter parameter, DefaultParameterPropertyMapper mapper)
        {
            // An insecure parameter answers as failed, with the parameter's error text or, when
            // that is null, a fixed note that no value has been read.
            if (((ParameterBase)parameter).IsInsecure)
            {
                return Failed(parameter.Id, ((ParameterBase)parameter).ErrorInfoText ?? "The value has not been read from the device.");
            }
            return CreateValueResponse(parameter, mapper);
        }

        private static ResponseInfo CreateValueResponse(IParameter parameter, DefaultParameterPropertyMapper mapper)
        {
            object value = ((ParameterBase)parameter).GetValue();
            // Value is machine-readable text in the invariant culture: a float uses the round-trip
            // format, so 0.1f gives "0.1", which parses back to the same float, and a double 1.5
            // gives "1.5" in every culture. DisplayValue is the localized text from the mapper.
            return new ResponseInfo
            {
                Id = parameter.Id,
                Value = value is float ? ((float)value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture),
                DisplayValue = mapper.GetPropertyValue(parameter, ColumnIdentifier.ValueAsString),
                Unit = mapper.GetPropertyValue(parameter, ColumnIdentifier.Unit),
                Success = true
            };
        }

        /// <summary>
        /// A failed response carries only the id and the message, with no value or unit.
        /// </summary>
        protected static ResponseInfo Failed(string id, string message)
        {
            return new ResponseInfo { Id = id, Success = false, ErrorMessage = message };
        }

        /// <summary>
        /// Choices take precedence over limits: an enumeration lists value=caption pairs such as
        /// "0=Off, 1=On", with the captions translated into the DTM's culture.
        /// </summary>
        private string DescribeRange(ParameterBase parameter, DefaultParameterPropertyMapper mapper)
        {
            var enumeration = parameter as EnumerationParameter;
            if (enumeration != null)
            {
                return string.Join(", ", enumeration.Entries.Select(e => e.Value.ToString(CultureInfo.InvariantCulture) + "=" +
                    DeviceModel.ResourceProvider.TranslateToken(e.Caption, DeviceModel.CurrentCulture)));
            }
            string minimum = mapper.GetLimit(parameter, false);
            string maximum = mapper.GetLimit(parameter, true);
            // The limits are joined with "..", and a missing side is left empty: a minimum of 0
            // with no maximum gives "0..", while neither limit gives null.
            return minimum == null && maximum == null ? null : (minimum ?? string.Empty) + ".." + (maximum ?? string.Empty);
        }
    }

    /// <summary>The instance data: the DTM's offline dataset. A write stores the DTM's data and tells the open user interfaces.</summary>
    public abstract class InstanceDataBase : DataAccessBase
    {
        protected InstanceDataBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType) : base(deviceModel, executionType)
        {
        }

        protected override ParameterModelCore Dataset
        {
            get { return DeviceModel.OfflineDataset; }
        }

        protected override void OnDatasetWritten()
        {
            // Runs after the working copy was committed into the offline dataset: the dataset is
            // saved inside a transaction, and then the user interfaces are told that the offline
            // data changed.
            DeviceModel.SaveOfflineDatasetWithTransaction();
            DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(new OfflineDataUpdateMessage());
        }
    }

    /// <summary>
    /// The device data: the online dataset, which holds what was read from the device. It needs the
    /// DTM online: a read reads the parameters from the device first; a write writes the accepted
    /// values (and what the rules changed with them) to the device, and they go into the dataset
    /// when the device took them.
    /// </summary>
    public abstract class DeviceDataBase : DataAccessBase
    {
        protected DeviceDataBase(DeviceModelBase deviceModel, DtmOperationExecutionType executionType) : base(deviceModel, executionType)
        {
        }

        protected override ParameterModelCore Dataset
        {
            get { return DeviceModel.OnlineDataset; }
        }

        protected override void Read(ManualDtmOperation<FdtList<ResponseInfo>> operation, DtmOperationCancellationToken cancellationToken, FdtList<ReadRequest> readRequests, ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            // Checked before anything else, so a read while offline fails the whole operation
            // instead of answering per request.
            RequireOnline();
            // The job reads into a working copy of the online dataset and runs synchronously
            // inside this operation, still under the sync root.
            var job = new CommunicationJob(DeviceModel, Dataset.CreateWorkingCopy(), DtmOperationExecutionType.Synchronous, new ResourceToken("Read device data"));
            // Unknown ids are left out, so the base read answers them as not found, and each id is
            // read once even when it is asked for several times.
            foreach (string parameterId in readRequests.Select(r => r.Id).Where(id => Dataset.ContainsParameter(id)).Distinct())
            {
                job.AddReadRequest(new ParameterReadRequest { ParameterId = parameterId });
            }
            // Waits for the job; an exception from it isn't caught here and ends the operation
            // without responses.
            job.EndExecute(job.BeginExecute(null, null, null));
            // The base read answers from the online dataset after the job ran; a parameter that is
            // still insecure answers with its error text.
            base.Read(operation, cancellationToken, readRequests, progressCallback);
        }

        protected override void Write(ManualDtmOperation<FdtList<ResponseInfo>> operation, DtmOperationCancellationToken cancellationToken, FdtList<WriteRequest> writeRequests, ProgressCallback<FdtList<ResponseInfo>> progressCallback)
        {
            // While offline, the write fails as a whole before any request is checked.
            RequireOnline();
            base.Write(operation, cancellationToken, writeRequests, progressCallback);
        }

        /// <summary>
        /// Writes the accepted values, and those the rules changed with them that a command of the bus
        /// mapping writes, to the device; a value the device did not take answers why.
        /// </summary>
        protected override void CommitWrites(WorkingCopy workingCopy, FdtList<ResponseInfo> responses)
        {
            var mapper = new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);
            // The job gets the shared working copy itself; this override neither commits that copy
            // nor calls OnDatasetWritten.
            var job = new CommunicationJob(DeviceModel, workingCopy, DtmOperationExecutionType.Synchronous, new ResourceToken("Write device data"));
            BusMappingModelBase busMapping = DeviceModel.GetActiveBusMappingModel();
            // A changed parameter is sent only if it is writeable and either has a response in
            // this write or, when the rules changed it, the active bus mapping can write it.
            // Example: writing A, whose rule also changes B, sends B only if CanWrite("B") holds.
            foreach (string parameterId in workingCopy.ChangedParameterIds.Where(id => ((ParameterBase)workingCopy.GetParameter(id)).IsWriteable
                && (responses.Any(r => r.Id == id) || busMapping.CanWrite(id))))
            {
                job.AddWriteRequest(new ParameterWriteRequest { ParameterId = parameterId });
            }
            try
            {
                job.EndExecute(job.BeginExecute(null, null, null));
            }
            catch (FdtOperationFailedException)
            {
                // When the job fails, each accepted response is rebuilt from the working copy: a
                // parameter left insecure answers with its error text, the others keep their
                // value, and responses that had already failed stay as they are.
                for (int i = 0; i < responses.Count; i++)
                {
                    if (responses[i].Success)
                    {
                        var parameter = (ParameterBase)workingCopy.ParameterAccess.GetParameter(responses[i].Id);
                        responses[i] = parameter.IsInsecure ? Failed(parameter.Id, parameter.ErrorInfoText) : CreateResponse(parameter, mapper);
                    }
                }
                return;
            }
            for (int i = 0; i < responses.Count; i++)
            {
                if (responses[i].Success)
                {
                    // After a successful job, each accepted response is rebuilt from the online
                    // dataset, so it reports the value the dataset now holds, or the error if the
                    // parameter is insecure.
                    responses[i] = CreateResponse(Dataset.GetParameter(responses[i].Id), mapper);
                }
            }
        }

        private void RequireOnline()
        {
            // A missing communication provider counts as offline.
            if (DeviceModel.CommunicationProvider == null || !DeviceModel.CommunicationProvider.IsDtmOnline())
            {
                throw new FdtOperationFailedException("The DTM is not connected to the device.");
            }
        }
    }
}
