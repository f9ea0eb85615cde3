using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.DtmOperations;
using Fdt.Frame.AuditTrail;
using SydaRio.DtmManager.Communication;
using SydaRio.DtmManager.Communication.BusMapping;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Interfaces.Base;
using SydaRio.DtmManager.Parameter.Types;
using SydaRio.DtmManager.ParameterExposure.Reporting;

namespace SydaRio.DtmManager.ParameterExposure
{
    /// <summary>
    /// Answers the messages of one open user interface function. Each page the user interface
    /// registers gets a working copy of the handler's dataset; reads come from it, writes go into
    /// it (a value the parameter refuses is answered with an ErrorResponse carrying the reason) and,
    /// unless the page keeps an open transaction, on into the dataset. A request that fails is
    /// answered with an ErrorResponse; the others of the batch are still answered.
    /// </summary>
    public abstract class UiMessageHandlerBase
    {
        private readonly Dictionary<string, PageState> _pages = new Dictionary<string, PageState>();
        private Action<FdtList<DtmEventMessage>> _eventSink;
        private int _highPriorityBatches;

        protected UiMessageHandlerBase(DeviceModelBase deviceModel, OperationMode operationMode)
        {
            DeviceModel = deviceModel;
            OperationMode = operationMode;
            CurrentUiCulture = deviceModel.CurrentCulture;
        }

        protected DeviceModelBase DeviceModel { get; private set; }

        public OperationMode OperationMode { get; private set; }

        public int FunctionId { get; private set; }

        /// <summary>The culture of the user interface (its InitializeDtmUiRequest sets it).</summary>
        protected CultureInfo CurrentUiCulture { get; private set; }

        /// <summary>The dataset the pages of this user interface work on.</summary>
        protected abstract ParameterModelCore Dataset { get; }

        internal void Open(int functionId, Action<FdtList<DtmEventMessage>> eventSink)
        {
            FunctionId = functionId;
            _eventSink = eventSink;
        }

        /// <summary>The user interface function closes.</summary>
        public virtual void Unregister()
        {
            ClearWorkingCopies();
        }

        internal FdtList<DtmResponseMessage> ProcessRequests(FdtList<DtmRequestMessage> requests, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback)
        {
            bool highPriority = ContainsHighPriorityMessage(requests);
            if (highPriority)
            {
                Interlocked.Increment(ref _highPriorityBatches);
            }
            try
            {
                var responses = new FdtList<DtmResponseMessage>();
                foreach (DtmRequestMessage request in requests)
                {
                    try
                    {
                        lock (DeviceModel.SyncRoot)
                        {
                            responses.Add(ProcessRequest(request, progressCallback) ?? new ErrorResponse("No response."));
                        }
                    }
                    catch (Exception e)
                    {
                        DeviceModel.DtmComponent.Logger.LogError(this, e, "Error occurs while processing UI request " + request.GetType().Name + ".");
                        responses.Add(new ErrorResponse(e.Message));
                    }
                }
                return responses;
            }
            finally
            {
                if (highPriority)
                {
                    Interlocked.Decrement(ref _highPriorityBatches);
                }
            }
        }

        /// <summary>Answers one request: the framework's messages here; a DTM's handler adds its own.</summary>
        protected virtual DtmResponseMessage ProcessRequest(DtmRequestMessage request, ProgressCallback<FdtList<DtmResponseMessage>> progressCallback)
        {
            if (request is InitializeDtmUiRequest)
            {
                return HandleInitializeDtmUiRequest((InitializeDtmUiRequest)request);
            }
            if (request is RegisterPageRequest)
            {
                return HandleRegisterPageRequest((RegisterPageRequest)request);
            }
            if (request is UnregisterPageRequest)
            {
                var unregister = (UnregisterPageRequest)request;
                _pages.Remove(unregister.PageId);
                return new UnregisterPageResponse { PageId = unregister.PageId };
            }
            if (request is GetControlDataRequest)
            {
                return HandleGetControlDataRequest((GetControlDataRequest)request);
            }
            if (request is SetControlDataRequest)
            {
                return HandleSetControlDataRequest((SetControlDataRequest)request);
            }
            if (request is ApplyChangesRequest)
            {
                return HandleApplyChangesRequest();
            }
            if (request is UndoChangesRequest)
            {
                foreach (PageState page in _pages.Values)
                {
                    page.WorkingCopy.UndoChanges();
                }
                return new UndoChangesResponse();
            }
            return HandleUnknownRequest(request);
        }

        /// <summary>Whether the batch has priority: while it runs, cancellable reads are dropped.</summary>
        protected virtual bool ContainsHighPriorityMessage(IEnumerable<DtmRequestMessage> requestMessages)
        {
            return false;
        }

        protected virtual DtmResponseMessage HandleUnknownRequest(DtmRequestMessage request)
        {
            return new ErrorResponse(string.Format(CultureInfo.InvariantCulture, "The request of type {0} can't be processed.",
                request == null ? "(null)" : request.GetType().FullName));
        }

        protected virtual DtmResponseMessage HandleInitializeDtmUiRequest(InitializeDtmUiRequest request)
        {
            if (!string.IsNullOrEmpty(request.UiCultureName))
            {
                CurrentUiCulture = CultureInfo.GetCultureInfo(request.UiCultureName);
            }
            return new InitializeDtmUiResponse
            {
                DtmSpecificLine1 = DeviceModel.DtmSystemTag,
                OperationMode = OperationMode == OperationMode.Online ? Fdt.Dtm.Ui.UiOperationMode.Online : Fdt.Dtm.Ui.UiOperationMode.Offline,
                IsDtmOnline = DeviceModel.CommunicationProvider != null && DeviceModel.CommunicationProvider.IsDtmOnline()
            };
        }

        protected virtual DtmResponseMessage HandleRegisterPageRequest(RegisterPageRequest request)
        {
            _pages[request.PageId] = new PageState((WorkingCopy)Dataset.CreateWorkingCopy(), request.OpenTransaction);
            return new RegisterPageResponse { PageId = request.PageId };
        }

        protected virtual DtmResponseMessage HandleGetControlDataRequest(GetControlDataRequest request)
        {
            if (request.Cancellable == CancellableUiRequest.Cancellable && Volatile.Read(ref _highPriorityBatches) > 0)
            {
                return new ErrorResponse("The read was cancelled: a request with priority is pending.");
            }
            PageState page;
            if (!_pages.TryGetValue(request.PageId ?? string.Empty, out page))
            {
                return PageNotRegistered(request.PageId);
            }
            IWorkingCopy source = GetDataSourceParameters(request.DataSource, request.ParameterLookings.Select(l => l.ParameterId), page.WorkingCopy);
            UiMapper uiMapper = CreateUiMapper(null);
            var response = new GetControlDataResponse();
            foreach (ParameterLookingInfo looking in request.ParameterLookings)
            {
                if (!source.ParameterAccess.ContainsParameter(looking.ParameterId))
                {
                    response.Errors = response.Errors ?? new Dictionary<string, string>();
                    response.Errors[looking.ParameterId] = string.Format(CultureInfo.InvariantCulture, "Parameter \"{0}\" does not exist.", looking.ParameterId);
                    continue;
                }
                var info = new ParameterUiInfo();
                uiMapper.CreateControlData(source.ParameterAccess.GetParameter(looking.ParameterId), info);
                // Whichever source was read, the value refreshes as the handler's own parameter does (an
                // online editor's offline read keeps its live values refreshing).
                info.Refreshing = Dataset.ContainsParameter(looking.ParameterId) && ((ParameterBase)Dataset.GetParameter(looking.ParameterId)).IsDynamic;
                response.ParameterUiInfos[looking] = info;
            }
            return response;
        }

        /// <summary>
        /// The parameters to read for the data source: the page's working copy with what it has
        /// not changed taken from the dataset again. The online handler reads the device for the
        /// Device source.
        /// </summary>
        protected virtual IWorkingCopy GetDataSourceParameters(ParameterExposure.DataSource dataSource, IEnumerable<string> parameterIds, IWorkingCopy pageWorkingCopy)
        {
            if (dataSource != ParameterExposure.DataSource.None)
            {
                ((WorkingCopy)pageWorkingCopy).Refresh();
            }
            return pageWorkingCopy;
        }

        protected virtual DtmResponseMessage HandleSetControlDataRequest(SetControlDataRequest setControlDataRequest)
        {
            IWorkingCopy pageWorkingCopy = GetWorkingCopy(setControlDataRequest.PageId);
            if (pageWorkingCopy == null)
            {
                return PageNotRegistered(setControlDataRequest.PageId);
            }
            // The value goes into a copy of the page's copy first: a refused value leaves the page as it was.
            IWorkingCopy parameterModel = CreateWorkingCopyFrom(pageWorkingCopy);
            string parameterId = setControlDataRequest.ParameterLooking.ParameterId;
            IParameter parameter = parameterModel.ParameterAccess.GetParameter(parameterId);
            if (parameter == null)
            {
                return new ErrorResponse(new Parameter.Exceptions.ParameterNotFoundException(parameterId).Message);
            }
            UiMapper uiMapper = CreateUiMapper(parameter.GetType());
            var uiMapperAsDeviceModelSetter = uiMapper as IDeviceModelSetter;
            if (uiMapperAsDeviceModelSetter != null)
            {
                uiMapperAsDeviceModelSetter.SetDeviceModel(DeviceModel);
            }
            uiMapper.ApplyParameterUiValue(parameter, setControlDataRequest.Value);
            var baseProperties = (IBaseProperties)parameter;
            if (!baseProperties.IsValid)
            {
                return new ErrorResponse(baseProperties.ErrorInfoText);
            }
            IEnumerable<string> influencedParameters = GetInfluencedParameters(parameterId, parameterModel);
            parameterModel.CommitChanges();
            if (!IsOpenTransactionWorkingCopy(setControlDataRequest.PageId))
            {
                CommitToDataset(new[] { pageWorkingCopy });
            }
            InformUiToRefreshControlDataAsync(influencedParameters, new List<string> { setControlDataRequest.PageId });
            return new SetControlDataResponse { ParameterLooking = setControlDataRequest.ParameterLooking };
        }

        protected virtual DtmResponseMessage HandleApplyChangesRequest()
        {
            List<WorkingCopy> copies = _pages.Values.Select(p => p.WorkingCopy).ToList();
            List<string> invalid = copies.SelectMany(c => c.ChangedParameterIds.Where(id => !((IBaseProperties)c.GetParameter(id)).IsValid)).Distinct().ToList();
            if (invalid.Count > 0)
            {
                return new ErrorResponse("Not applied, invalid values: " + string.Join(", ", invalid));
            }
            return new ApplyChangesResponse { AppliedParameterIds = CommitToDataset(copies) };
        }

        /// <summary>
        /// Commits the working copies into the dataset; for the offline dataset the DTM's data is
        /// then stored and every open user interface told.
        /// </summary>
        protected virtual List<string> CommitToDataset(IEnumerable<IWorkingCopy> workingCopies)
        {
            var committed = new List<string>();
            foreach (WorkingCopy copy in workingCopies.Cast<WorkingCopy>())
            {
                committed.AddRange(copy.ChangedParameterIds);
                copy.CommitChanges();
            }
            if (committed.Count > 0 && Dataset == DeviceModel.OfflineDataset)
            {
                DeviceModel.SaveOfflineDatasetWithTransaction();
                DeviceModel.DtmComponent.Functions.SendUiFunctionEvent(new OfflineDataUpdateMessage());
            }
            return committed.Distinct().ToList();
        }

        /// <summary>The working copy of a registered page, or null.</summary>
        protected IWorkingCopy GetWorkingCopy(string pageId)
        {
            PageState page;
            return pageId != null && _pages.TryGetValue(pageId, out page) ? page.WorkingCopy : null;
        }

        protected bool IsOpenTransactionWorkingCopy(string pageId)
        {
            PageState page;
            return pageId != null && _pages.TryGetValue(pageId, out page) && page.OpenTransaction;
        }

        protected IWorkingCopy CreateWorkingCopyFrom(IWorkingCopy workingCopy)
        {
            return workingCopy.CreateWorkingCopy();
        }

        /// <summary>The parameters that the rules update when the parameter changes, directly or through other rules.</summary>
        protected IEnumerable<string> GetInfluencedParameters(string parameterId, IWorkingCopy workingCopy)
        {
            var rules = ((ParameterSet)workingCopy).Rules;
            var influenced = new List<string>();
            var pending = new Queue<string>();
            pending.Enqueue(parameterId);
            while (pending.Count > 0)
            {
                string source = pending.Dequeue();
                foreach (string target in rules.Where(r => r.SourceParameterId == source).Select(r => r.TargetParameterId))
                {
                    if (target != parameterId && !influenced.Contains(target))
                    {
                        influenced.Add(target);
                        pending.Enqueue(target);
                    }
                }
            }
            return influenced;
        }

        /// <summary>Tells the user interface to read the parameters again on the pages.</summary>
        protected void InformUiToRefreshControlDataAsync(IEnumerable<string> parameterIds, List<string> pageIds)
        {
            List<string> ids = parameterIds.ToList();
            if (ids.Count > 0)
            {
                SendDtmEvent(new RefreshControlDataEvent(ids, pageIds));
            }
        }

        protected UiMapper CreateUiMapper(Type parameterType)
        {
            return OperationMode == OperationMode.Online
                ? new OnlineUiMapper(DeviceModel.UserPermissionManager, DeviceModel.ResourceProvider, CurrentUiCulture)
                : new OfflineUiMapper(DeviceModel.UserPermissionManager, DeviceModel.ResourceProvider, CurrentUiCulture);
        }

        /// <summary>Sends an event to this user interface function.</summary>
        protected void SendDtmEvent(DtmEventMessage eventMessage)
        {
            if (_eventSink != null)
            {
                _eventSink(new FdtList<DtmEventMessage>(eventMessage));
            }
        }

        protected void ClearWorkingCopies()
        {
            _pages.Clear();
        }

        protected static ResourceToken C(string constant)
        {
            return new ResourceToken(constant);
        }

        protected static ResourceToken T(string token)
        {
            return new ResourceToken(string.Empty, token);
        }

        private static ErrorResponse PageNotRegistered(string pageId)
        {
            return new ErrorResponse(string.Format(CultureInfo.InvariantCulture, "A page with id {0} has not been registered.", pageId));
        }

        private sealed class PageState
        {
            public PageState(WorkingCopy workingCopy, bool openTransaction)
            {
                WorkingCopy = workingCopy;
                OpenTransaction = openTransaction;
            }

            public WorkingCopy WorkingCopy { get; private set; }

            public bool OpenTransaction { get; private set; }
        }
    }

    /// <summary>The message handler of an offline user interface: its pages work on the offline dataset.</summary>
    public abstract class OfflineUiMessageHandlerBase : UiMessageHandlerBase
    {
        protected OfflineUiMessageHandlerBase(DeviceModelBase deviceModel) : base(deviceModel, OperationMode.Offline)
        {
        }

        protected override ParameterModelCore Dataset
        {
            get { return DeviceModel.OfflineDataset; }
        }
    }

    /// <summary>
    /// The message handler of an online user interface: its pages work on the online dataset. A
    /// read from the Device source reads the parameters from the device first; what the user
    /// changes is written to the device (a page with an open transaction writes on Apply) and then
    /// goes into the online dataset; a write the device refuses leaves the page as the dataset is.
    /// Both need the DTM online. While the user interface is open it holds a connection of the
    /// DTM's; it is told when the connection is closed or lost.
    /// </summary>
    public abstract class OnlineUiMessageHandlerBase : UiMessageHandlerBase
    {
        protected OnlineUiMessageHandlerBase(DeviceModelBase deviceModel) : base(deviceModel, OperationMode.Online)
        {
            DeviceModel.CommunicationProvider.ConnectionAbortHandling += OnConnectionAbortHandling;
            DeviceModel.CommunicationProvider.ConnectionClosed += OnConnectClose;
        }

        /// <summary>The connection this user interface holds; Guid.Empty while it holds none.</summary>
        protected Guid CommunicationReference { get; set; }

        protected override ParameterModelCore Dataset
        {
            get { return DeviceModel.OnlineDataset; }
        }

        public override void Unregister()
        {
            DeviceModel.CommunicationProvider.ConnectionAbortHandling -= OnConnectionAbortHandling;
            DeviceModel.CommunicationProvider.ConnectionClosed -= OnConnectClose;
            if (CommunicationReference != Guid.Empty)
            {
                DeviceModel.CommunicationProvider.EndCloseConnection(DeviceModel.CommunicationProvider.BeginCloseConnection(
                    CommunicationReference, null, null, null, Communication.AbortPendingTransactions.AllPendingTransactions));
                CommunicationReference = Guid.Empty;
            }
            base.Unregister();
        }

        /// <summary>While the DTM is online, the user interface holds a connection until it closes.</summary>
        protected override DtmResponseMessage HandleInitializeDtmUiRequest(InitializeDtmUiRequest request)
        {
            if (CommunicationReference == Guid.Empty && DeviceModel.CommunicationProvider.IsDtmOnline())
            {
                CommunicationReference = DeviceModel.CommunicationProvider.EndGetConnection(DeviceModel.CommunicationProvider.BeginGetConnection(null, null));
            }
            return base.HandleInitializeDtmUiRequest(request);
        }

        /// <summary>Reads from the offline dataset, the online dataset (cache), or the device.</summary>
        protected override IWorkingCopy GetDataSourceParameters(ParameterExposure.DataSource dataSource, IEnumerable<string> parameterIds, IWorkingCopy pageWorkingCopy)
        {
            if (dataSource == ParameterExposure.DataSource.Offline)
            {
                return DeviceModel.OfflineDataset.CreateWorkingCopy();
            }
            if (dataSource == ParameterExposure.DataSource.Device)
            {
                RequireOnline();
                var job = new CommunicationJob(DeviceModel, Dataset.CreateWorkingCopy(), DtmOperationExecutionType.Synchronous, T("ReadParameter"));
                foreach (string parameterId in parameterIds.Where(id => Dataset.ContainsParameter(id)).Distinct())
                {
                    job.AddReadRequest(new ParameterReadRequest { ParameterId = parameterId });
                }
                job.EndExecute(job.BeginExecute(null, null, null));
            }
            return base.GetDataSourceParameters(dataSource, parameterIds, pageWorkingCopy);
        }

        /// <summary>Writes what the working copies changed to the device; the device's values go into the online dataset.</summary>
        protected override List<string> CommitToDataset(IEnumerable<IWorkingCopy> workingCopies)
        {
            var written = new List<string>();
            foreach (WorkingCopy copy in workingCopies.Cast<WorkingCopy>())
            {
                string[] parameterIds = copy.ChangedParameterIds.ToArray();
                try
                {
                    SynchronizeChangedParametersWithDevice(parameterIds, copy, T("WriteParameter"));
                }
                catch (Exception)
                {
                    copy.UndoChanges();
                    throw;
                }
                written.AddRange(parameterIds);
            }
            return written.Distinct().ToList();
        }

        /// <summary>
        /// Writes the parameters of the working copy that the device takes (the others only go
        /// into the dataset) and commits the working copy into the online dataset; throws, leaving
        /// the dataset as it was, when the device does not take one.
        /// </summary>
        protected void SynchronizeChangedParametersWithDevice(string[] parameterIds, IWorkingCopy workingCopy, ResourceToken description)
        {
            if (parameterIds.Length == 0)
            {
                return;
            }
            RequireOnline();
            var mapper = new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);
            var parameterDescriptions = new List<ParameterDescription>();
            var job = new CommunicationJob(DeviceModel, workingCopy, DtmOperationExecutionType.Synchronous, description);
            foreach (string parameterId in parameterIds.Distinct())
            {
                var parameter = (ParameterBase)workingCopy.ParameterAccess.GetParameter(parameterId);
                IParameter before = Dataset.GetParameter(parameterId);
                // A rule may change only a property (such as editability) of a parameter that no command writes.
                if ((parameter is IOnlineProperties && !parameter.IsWriteable)
                    || (!DeviceModel.GetActiveBusMappingModel().CanWrite(parameterId) && Equals(parameter.GetValue(), ((ParameterBase)before).GetValue())))
                {
                    continue;
                }
                var parameterDescription = new ParameterDescription(parameterId, ((ParameterBase)before).IsInsecure ? "?" : mapper.GetPropertyValue(before, ColumnIdentifier.ValueAsString),
                    mapper.GetPropertyValue(before, ColumnIdentifier.Unit)) { Descriptor = mapper.GetPropertyValue(before, ColumnIdentifier.Name) };
                parameterDescriptions.Add(parameterDescription);
                job.AddWriteRequest(new ParameterWriteRequest { ParameterId = parameterId, ParameterOriginalValue = parameterDescription });
            }
            job.EndExecute(job.BeginExecute(null, null, null));
            if (parameterDescriptions.Count > 0)
            {
                WriteParametersToDevice(parameterDescriptions, description);
            }
        }

        /// <summary>
        /// The parameters (as they were before) have been written to the device: when the user
        /// interface function records an online audit trail, the DTM's log gets an entry for each.
        /// </summary>
        protected virtual void WriteParametersToDevice(IList<ParameterDescription> parameterDescriptions, ResourceToken description)
        {
            if (DeviceModel.GetAuditTrailFunction(FunctionId) != true)
            {
                return;
            }
            var mapper = new DefaultParameterPropertyMapper(DeviceModel.ResourceProvider, DeviceModel.CurrentCulture);
            foreach (ParameterDescription parameterDescription in parameterDescriptions)
            {
                IParameter parameter = Dataset.GetParameter(parameterDescription.ParameterId);
                DeviceModel.DtmComponent.Logger.LogInfo(this, string.Format(CultureInfo.InvariantCulture, "Audit trail, {0}: {1} ({2}) {3} {4} -> {5} {6}",
                    description == null ? string.Empty : DeviceModel.TranslateToken(description), parameterDescription.Descriptor, parameterDescription.ParameterId,
                    parameterDescription.Value, parameterDescription.Unit, mapper.GetPropertyValue(parameter, ColumnIdentifier.ValueAsString), mapper.GetPropertyValue(parameter, ColumnIdentifier.Unit)));
            }
        }

        protected void OnConnectionAbortHandling(object sender, EventArgs e)
        {
            CommunicationReference = Guid.Empty;
            SendDtmEvent(new ConnectionAbortedEventData());
        }

        protected void OnConnectClose(object sender, EventArgs e)
        {
            CommunicationReference = Guid.Empty;
            SendDtmEvent(new DtmGoOfflineEventData());
        }

        private void RequireOnline()
        {
            if (!DeviceModel.CommunicationProvider.IsDtmOnline())
            {
                throw new FdtOperationFailedException("The DTM is not connected to the device.");
            }
        }
    }
}
