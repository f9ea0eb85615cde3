using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// One page of a DTM user interface: the controls it shows (ControlData, each found by its id)
    /// and their exchange with the DTM. The page is registered with the DTM's message handler under
    /// its id; RefreshControlData reads its parameters, and a control the user changed is written
    /// back at once (SetControlDataRequest). Derived pages add their controls in CreateControlData.
    /// </summary>
    public abstract class PageViewModel : ViewModelElement
    {
        private readonly ObservableCollection<ControlViewModel> _controlData = new ObservableCollection<ControlViewModel>();
        private DtmUiViewModel _dtmUiViewModel;
        private ParameterState _summaryState = ParameterState.Valid;

        /// <summary>The controls of the page.</summary>
        public ObservableCollection<ControlViewModel> ControlData
        {
            get { return _controlData; }
        }

        /// <summary>The id the page is registered with at the DTM (its node id).</summary>
        public string PageId { get; private set; }

        /// <summary>The user interface the page belongs to; set when it is initialised.</summary>
        public IDtmUiViewModel DtmUiViewModel
        {
            get { return _dtmUiViewModel; }
        }

        /// <summary>Invalid when a control of the page holds a value the DTM does not accept.</summary>
        public ParameterState SummaryState
        {
            get { return _summaryState; }
            private set { SetProperty(ref _summaryState, value); }
        }

        /// <summary>Creates the page's controls (ControlData).</summary>
        protected abstract void CreateControlData();

        /// <summary>Anything else the page does once its controls exist.</summary>
        protected virtual void CustomInitialize()
        {
        }

        /// <summary>The page's control has been shown.</summary>
        public virtual void PageControlLoaded()
        {
        }

        /// <summary>The page's control has been taken away.</summary>
        public virtual void PageControlUnloaded()
        {
        }

        /// <summary>
        /// The DTM sent events to the user interface. The base rereads the parameters that a rule
        /// changed (RefreshControlDataEvent) when this page shows them.
        /// </summary>
        protected virtual void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            foreach (var refreshEvent in eventMessages.OfType<RefreshControlDataEvent>())
            {
                if (refreshEvent.PageIds != null && refreshEvent.PageIds.Count > 0 && !refreshEvent.PageIds.Contains(PageId))
                {
                    continue;
                }

                var parameterIds = refreshEvent.ParameterIds;
                if (GetParameterControls(model => parameterIds == null || parameterIds.Contains(model.Id)).Any())
                {
                    RefreshControlData(_dtmUiViewModel.StoredDataSource, CancellableUiRequest.CancelNone,
                        model => parameterIds == null || parameterIds.Contains(model.Id), null);
                }
            }
        }

        /// <summary>
        /// Reads the parameter controls that the predicate lets through (all when null) from the
        /// data source; the responses go to the handler (DefaultMessageHandler when null). A
        /// cancellable read may be dropped by the DTM while a request with priority is pending.
        /// CallerInfo names the caller in the log when the read fails.
        /// </summary>
        public void RefreshControlData(DataSource dataSource, CancellableUiRequest cancellable = CancellableUiRequest.CancelNone, Func<ControlViewModel, bool> predicate = null, Action<IEnumerable<DtmResponseMessage>> responseMessageHandler = null, [CallerMemberName] string CallerInfo = "")
        {
            if (_dtmUiViewModel == null || !_dtmUiViewModel.CanSendRequests)
            {
                return;
            }

            var lookings = GetParameterControls(predicate).Select(control => new ParameterLookingInfo(control.Id)).ToList();
            if (lookings.Count == 0)
            {
                return;
            }

            var request = new GetControlDataRequest(GetInvokeId(), PageId, dataSource, lookings) { Cancellable = cancellable };
            var handler = responseMessageHandler ?? DefaultMessageHandler;
            SendRequestMessages(new FdtList<DtmRequestMessage> { request }, responses =>
            {
                try
                {
                    handler(responses);
                }
                catch (Exception exception)
                {
                    _dtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, exception, "Reading the page's parameters failed (" + CallerInfo + ").");
                }
            });
        }

        /// <summary>Reads all the page's parameter controls from where the user interface rereads its values (StoredDataSource).</summary>
        public void RefreshControlData()
        {
            if (_dtmUiViewModel != null)
            {
                RefreshControlData(_dtmUiViewModel.StoredDataSource);
            }
        }

        /// <summary>The same read; the GUIs name the predicate and the handler in several ways.</summary>
        public void RefreshControlData(DataSource dataSource, Func<ControlViewModel, bool> readFilter, Action<IEnumerable<DtmResponseMessage>> readMessageHandler)
        {
            RefreshControlData(dataSource, CancellableUiRequest.CancelNone, readFilter, readMessageHandler);
        }

        public void RefreshControlData(DataSource dataSource, Func<ControlViewModel, bool> readDataControlPredicate, Action<IEnumerable<DtmResponseMessage>> readDataHandler, CancellableUiRequest cancellable = CancellableUiRequest.CancelNone)
        {
            RefreshControlData(dataSource, cancellable, readDataControlPredicate, readDataHandler);
        }

        public void RefreshControlData(DataSource dataSource, Func<ControlViewModel, bool> predicate, Action<IEnumerable<DtmResponseMessage>> responseHandler, string CallerInfo = "")
        {
            RefreshControlData(dataSource, CancellableUiRequest.CancelNone, predicate, responseHandler, CallerInfo);
        }

        /// <summary>Works out SummaryState from the controls.</summary>
        public void RefreshPageSummaryState()
        {
            SummaryState = GetParameterControls(null).Any(control => !control.Valid) ? ParameterState.Invalid : ParameterState.Valid;
        }

        /// <summary>Shows parameter values read from the DTM in the controls that show those parameters.</summary>
        public virtual void UpdateControlData(Dictionary<ParameterLookingInfo, ParameterUiInfo> parameterUiInfos)
        {
            if (parameterUiInfos == null)
            {
                return;
            }

            foreach (var parameterUiInfo in parameterUiInfos)
            {
                foreach (var control in GetParameterControls(model => model.Id == parameterUiInfo.Key.ParameterId))
                {
                    try
                    {
                        control.Update(parameterUiInfo.Value);
                    }
                    catch (Exception exception)
                    {
                        // One value the control can't show leaves the others of the response shown.
                        LogException("Showing parameter " + control.Id + " failed.", exception);
                    }
                }
            }

            RefreshPageSummaryState();
        }

        /// <summary>The control with the id, if it is a T; else null.</summary>
        public T GetControlById<T>(string id) where T : ControlViewModel
        {
            return _controlData.FirstOrDefault(control => control.Id == id) as T;
        }

        /// <summary>The invoke id that the requests of this user interface carry.</summary>
        protected Guid GetInvokeId()
        {
            return _dtmUiViewModel.InvokeId;
        }

        /// <summary>Sends requests to the DTM; the responses go to DefaultMessageHandler.</summary>
        protected void SendRequestMessages(FdtList<DtmRequestMessage> requests)
        {
            SendRequestMessages(requests, DefaultMessageHandler);
        }

        protected void SendRequestMessages(FdtList<DtmRequestMessage> requests, Action<IEnumerable<DtmResponseMessage>> responseHandler)
        {
            _dtmUiViewModel.SendRequestMessages(requests, responseHandler);
        }

        /// <summary>
        /// Handles the responses the page gets: read values go into the controls; a refused write is
        /// shown to the user and the control is read again; other errors are logged.
        /// </summary>
        protected void DefaultMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            foreach (var responseMessage in responseMessages)
            {
                var getControlDataResponse = responseMessage as GetControlDataResponse;
                if (getControlDataResponse != null)
                {
                    UpdateControlData(getControlDataResponse.ParameterUiInfos);
                    LogErrors(getControlDataResponse.Errors);
                    continue;
                }

                var errorResponse = responseMessage as ErrorResponse;
                if (errorResponse != null)
                {
                    _dtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, errorResponse.ErrorDescription);
                }
            }
        }

        /// <summary>Logs an exception that the page caught, with what it was doing.</summary>
        protected void LogException(string message, Exception exception)
        {
            if (_dtmUiViewModel != null && _dtmUiViewModel.UserInterfaceFunctionComponent != null)
            {
                _dtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, exception, message);
            }
        }

        /// <summary>Joins the page to its user interface, creates its controls and registers for their edits.</summary>
        internal void Initialize(DtmUiViewModel dtmUiViewModel, string pageId)
        {
            _dtmUiViewModel = dtmUiViewModel;
            PageId = pageId;
            CreateControlData();
            foreach (var control in GetParameterControls(null))
            {
                control.CurrentCulture = dtmUiViewModel.CurrentCulture;
                if (control.ResourceProvider == null)
                {
                    control.ResourceProvider = dtmUiViewModel;
                }

                control.EditFinished += HandleControlEditFinished;
            }

            CustomInitialize();
        }

        /// <summary>Reads all parameter controls of the page and waits for the values (initial upload).</summary>
        internal void ReadControlData(DataSource dataSource)
        {
            var lookings = GetParameterControls(null).Select(control => new ParameterLookingInfo(control.Id)).ToList();
            if (lookings.Count == 0)
            {
                return;
            }

            var request = new GetControlDataRequest(GetInvokeId(), PageId, dataSource, lookings);
            DefaultMessageHandler(_dtmUiViewModel.UserInterfaceFunctionComponent.Messaging.SendRequests(new FdtList<DtmRequestMessage> { request }));
        }

        internal void ProcessDtmEvents(FdtList<DtmEventMessage> eventMessages)
        {
            HandleDtmSpecificEvent(eventMessages);
        }

        internal void SetCulture(System.Globalization.CultureInfo culture)
        {
            foreach (var control in GetParameterControls(null))
            {
                control.CurrentCulture = culture;
            }
        }

        private IEnumerable<ParameterControlViewModel> GetParameterControls(Func<ControlViewModel, bool> filter)
        {
            return _controlData.OfType<ParameterControlViewModel>().Where(control => filter == null || filter(control)).ToList();
        }

        /// <summary>
        /// Writes the value the user entered into the page's working copy at the DTM (online: to
        /// the device too), then reads the control back: the DTM may have adjusted or refused it.
        /// </summary>
        private void HandleControlEditFinished(object sender, EventArgs e)
        {
            var control = sender as ParameterControlViewModel;
            if (control == null || control.SyncState != ControlSyncState.Modified || !control.Valid || !_dtmUiViewModel.CanSendRequests)
            {
                RefreshPageSummaryState();
                return;
            }

            var looking = new ParameterLookingInfo(control.Id);
            var requests = new FdtList<DtmRequestMessage>
            {
                new SetControlDataRequest(GetInvokeId(), PageId, looking, control.GetParameterValue())
            };
            control.OnSynchronizationStarted();
            SendRequestMessages(requests, responses => HandleSetControlDataResponses(control, responses));
        }

        private void HandleSetControlDataResponses(ParameterControlViewModel control, IEnumerable<DtmResponseMessage> responses)
        {
            var errorResponse = responses.OfType<ErrorResponse>().FirstOrDefault();
            if (errorResponse != null)
            {
                control.OnSynchronizationFailed(errorResponse.ErrorDescription);
                _dtmUiViewModel.ShowError(errorResponse.ErrorDescription);
            }
            else
            {
                control.OnSynchronizationDone();
            }

            // The control shows what the DTM holds now: the written value, or the old one after a refusal.
            RefreshControlData(_dtmUiViewModel.StoredDataSource, CancellableUiRequest.CancelNone, model => model == control, null);
        }

        private void LogErrors(Dictionary<string, string> errors)
        {
            if (errors == null)
            {
                return;
            }

            foreach (var error in errors)
            {
                _dtmUiViewModel.UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, error.Key + ": " + error.Value);
            }
        }
    }
}
