using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui.Controls;
using ParameterDataSource = SydaRio.DtmManager.ParameterExposure.DataSource;

namespace SydaRio.DtmManager.Gui.ViewModel
{
    /// <summary>
    /// The view model of a DTM user interface function: its page tree, its translations and its
    /// exchange with the DTM's message handler. Initialize (called by the UI function with what the
    /// frame gave it) creates the pages, initialises the DTM side (InitializeDtmUiRequest),
    /// registers every page (RegisterPageRequest; offline pages keep their changes until Apply) and
    /// hands the DTM's events to the pages. Derived user interfaces build their pages in
    /// CreatePageViewModels.
    /// </summary>
    public abstract class DtmUiViewModel : ViewModelElement, IDtmUiViewModel, IDisposable
    {
        /// <summary>The resource namespace of the framework's own texts (GuiC).</summary>
        public const string CommonResourceNamespace = "SydaRio.DtmManager.Gui";

        private readonly IUiFunctionState _uiFunctionState;
        private readonly Dispatcher _dispatcher;
        private readonly ResourceProvider _resourceProvider;
        private readonly List<IResourceTranslator> _translators = new List<IResourceTranslator>();
        private CultureInfo _currentCulture;
        private string _dtmSpecificLine1;
        private string _dtmSpecificLine2;
        private bool _isDtmOnline;
        private bool _initialUploadNeeded;
        private bool _initialized;
        private bool _disposed;

        protected DtmUiViewModel(IUiFunctionState uiFunctionState, OperationMode operationMode)
        {
            _uiFunctionState = uiFunctionState;
            OperationMode = operationMode;
            InvokeId = Guid.NewGuid();
            _dispatcher = Dispatcher.CurrentDispatcher;
            _currentCulture = CultureInfo.CurrentUICulture;
            UiCulture = _currentCulture;
            _resourceProvider = new ResourceProvider(_currentCulture);
            PageSelector = new PageSelectorViewModel();
            StandardActions = new StandardActionsViewModel();
            InitialFdtDataSource = DataSource.Device;
        }

        public UserInterfaceFunctionComponent UserInterfaceFunctionComponent { get; private set; }

        public UiFunctionState UiFunctionCurrentState
        {
            get { return _uiFunctionState.CurrentState; }
        }

        public OperationMode OperationMode { get; private set; }

        public Guid InvokeId { get; private set; }

        public CultureInfo UiCulture { get; private set; }

        /// <summary>The culture the user interface shows its texts in (SetCulture).</summary>
        public CultureInfo CurrentCulture
        {
            get { return _currentCulture; }
        }

        public ViewModelElement PageSelector { get; private set; }

        public DataSource InitialFdtDataSource { get; private set; }

        public StandardActionsViewModel StandardActions { get; private set; }

        /// <summary>The header lines the DTM gives (InitializeDtmUiResponse).</summary>
        public string DtmSpecificLine1
        {
            get { return _dtmSpecificLine1; }
            private set { SetProperty(ref _dtmSpecificLine1, value); }
        }

        public string DtmSpecificLine2
        {
            get { return _dtmSpecificLine2; }
            private set { SetProperty(ref _dtmSpecificLine2, value); }
        }

        public bool IsDtmOnline
        {
            get { return _isDtmOnline; }
            private set { SetProperty(ref _isDtmOnline, value); }
        }

        /// <summary>The view shown while the initial upload runs (SetInitialUploadProgressView).</summary>
        public FrameworkElement InitialUploadProgressView { get; private set; }

        public InitialUploadProgressViewModel InitialUploadProgressViewModel { get; private set; }

        /// <summary>Where pages reread values without asking the device: the offline data set, or online the DTM's copy of the device's data.</summary>
        public ParameterDataSource StoredDataSource
        {
            get { return OperationMode == OperationMode.Online ? ParameterDataSource.Cache : ParameterDataSource.Offline; }
        }

        /// <summary>Requests go to the DTM from initialisation until the view model is disposed (a closing function still terminates its method).</summary>
        internal bool CanSendRequests
        {
            get { return _initialized && !_disposed; }
        }

        /// <summary>
        /// Sets the user interface up with what the frame gave its UI function: translations, pages,
        /// the DTM side, the pages' registrations, and the initial upload when one is configured.
        /// </summary>
        public void Initialize(UserInterfaceFunctionComponent userInterfaceFunctionComponent)
        {
            UserInterfaceFunctionComponent = userInterfaceFunctionComponent;
            if (userInterfaceFunctionComponent.UiCulture != null)
            {
                UiCulture = userInterfaceFunctionComponent.UiCulture;
                _currentCulture = UiCulture;
                _resourceProvider.CurrentCulture = UiCulture;
            }

            CreateResourceTranslators();
            InitializeFdtDataSource();
            CreatePageViewModels();
            CustomInitialize();

            var requests = new FdtList<DtmRequestMessage> { new InitializeDtmUiRequest(InvokeId, CurrentCulture.Name) };
            var pages = GetPageNodes();
            foreach (var node in pages)
            {
                // Offline pages keep their changes in their working copy until Apply; online each
                // change goes to the device at once.
                requests.Add(new RegisterPageRequest(InvokeId, node.Id, OperationMode == OperationMode.Offline));
            }

            FdtList<DtmResponseMessage> responses = userInterfaceFunctionComponent.Messaging.SendRequests(requests);
            foreach (var response in responses)
            {
                var errorResponse = response as ErrorResponse;
                if (errorResponse != null)
                {
                    throw new FdtOperationFailedException(errorResponse.ErrorDescription);
                }

                var initializeResponse = response as InitializeDtmUiResponse;
                if (initializeResponse != null)
                {
                    DtmSpecificLine1 = initializeResponse.DtmSpecificLine1;
                    DtmSpecificLine2 = initializeResponse.DtmSpecificLine2;
                    IsDtmOnline = initializeResponse.IsDtmOnline;
                }
            }

            userInterfaceFunctionComponent.Messaging.EventsReceived += HandleEventsReceived;
            _initialized = true;

            foreach (var node in pages)
            {
                node.PageViewModel.Initialize(this, node.Id);
            }

            ConfigInitialUpload();
            if (_initialUploadNeeded)
            {
                RunInitialUpload(pages);
            }
        }

        /// <summary>Sets the culture the user interface shows its texts in; the DTM is told too, so that its texts follow.</summary>
        public void SetCulture(CultureInfo culture)
        {
            _currentCulture = culture;
            _resourceProvider.CurrentCulture = culture;
            OnPropertyChanged("CurrentCulture");
            PageSelectorViewModel.Iterate((node, state) =>
            {
                var item = node as PageSelectorItemViewModel;
                if (item != null)
                {
                    item.RefreshName();
                }

                if (node.PageViewModel != null)
                {
                    node.PageViewModel.SetCulture(culture);
                }
            }, null);

            if (CanSendRequests)
            {
                SendRequestMessages(new FdtList<DtmRequestMessage> { new InitializeDtmUiRequest(InvokeId, culture.Name) }, responses =>
                {
                    DefaultResponseHandler(responses);
                    var selected = PageSelectorViewModel.SelectedNode;
                    if (selected != null && selected.PageViewModel != null)
                    {
                        selected.PageViewModel.RefreshControlData(StoredDataSource);
                    }
                });
            }
        }

        /// <summary>Sends requests to the DTM; responses that report an error are logged.</summary>
        public void SendRequestMessages(FdtList<DtmRequestMessage> requests)
        {
            SendRequestMessages(requests, DefaultResponseHandler);
        }

        public void SendRequestMessages(FdtList<DtmRequestMessage> requests, Action<IEnumerable<DtmResponseMessage>> responseHandler)
        {
            if (!CanSendRequests)
            {
                return;
            }

            var messaging = UserInterfaceFunctionComponent.Messaging;
            messaging.BeginSendRequests(requests, asyncResult =>
            {
                try
                {
                    FdtList<DtmResponseMessage> responses = messaging.EndSendRequests(asyncResult);
                    if (responseHandler != null)
                    {
                        responseHandler(responses);
                    }
                }
                catch (Exception exception)
                {
                    UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, exception, "Processing the DTM's responses failed.");
                }
            }, null, null);
        }

        /// <summary>The frame's Apply: the changes of all pages go into the DTM's data set.</summary>
        public virtual void HandleApply()
        {
            SendRequestMessages(new FdtList<DtmRequestMessage> { new ApplyChangesRequest(InvokeId) });
        }

        /// <summary>The frame's Close: changes that were not applied are dropped.</summary>
        public virtual void HandleClose()
        {
            SendRequestMessages(new FdtList<DtmRequestMessage> { new UndoChangesRequest(InvokeId) });
        }

        /// <summary>The frame's Help: shows the help texts of the parameters of the page shown.</summary>
        public virtual void HandleHelp()
        {
            var selected = PageSelectorViewModel.SelectedNode;
            if (selected == null || selected.PageViewModel == null || UserInterfaceFunctionComponent == null)
            {
                return;
            }

            var text = new StringBuilder();
            foreach (var control in selected.PageViewModel.ControlData.OfType<ParameterControlViewModel>().Where(control => !string.IsNullOrEmpty(control.Help)))
            {
                text.AppendLine(control.Label + ": " + control.Help);
            }

            if (text.Length > 0)
            {
                UserInterfaceFunctionComponent.FrameUi.ShowMessageBox(text.ToString(), selected.Name);
            }
        }

        /// <summary>A custom button of the frame; the base offers none.</summary>
        public virtual void HandleCustomAction(int actionId)
        {
        }

        /// <summary>Closing: the pages are unregistered at the DTM, which drops their working copies.</summary>
        public virtual void PerformCloseOperation(ProgressCallback progress)
        {
            if (_initialized && !_disposed && UserInterfaceFunctionComponent != null)
            {
                var requests = new FdtList<DtmRequestMessage>();
                foreach (var node in GetPageNodes())
                {
                    requests.Add(new UnregisterPageRequest(InvokeId, node.Id));
                }

                if (requests.Count > 0)
                {
                    DefaultResponseHandler(UserInterfaceFunctionComponent.Messaging.SendRequests(requests));
                }
            }

            if (progress != null)
            {
                progress(new ProgressInfo(100), null);
            }
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            if (UserInterfaceFunctionComponent != null)
            {
                UserInterfaceFunctionComponent.Messaging.EventsReceived -= HandleEventsReceived;
            }
        }

        public string TranslateToken(ResourceToken token)
        {
            return _resourceProvider.TranslateToken(token, CurrentCulture);
        }

        public string TranslateToken(ResourceToken token, CultureInfo culture)
        {
            return _resourceProvider.TranslateToken(token, culture);
        }

        public IResourceTranslator GetDefaultTranslator()
        {
            return GetTranslator(string.Empty);
        }

        public IResourceTranslator GetTranslator(string resourceModule)
        {
            return _translators.FirstOrDefault(translator => translator.ResourceNamespace == (resourceModule ?? string.Empty));
        }

        /// <summary>Runs the action on the user interface's thread (at once when called there).</summary>
        public void RunOnUiThread(Action<DtmOperationContext> action)
        {
            RunOnUiThread(action, "RunOnUiThread");
        }

        public void RunOnUiThread(Action<DtmOperationContext> action, string operationName)
        {
            var context = new DtmOperationContext(operationName, new DtmOperationCancellationToken());
            if (_dispatcher.CheckAccess())
            {
                action(context);
            }
            else
            {
                _dispatcher.Invoke(() => action(context));
            }
        }

        /// <summary>Shows a message of the DTM (a refused value) to the user.</summary>
        internal void ShowError(string message)
        {
            if (UserInterfaceFunctionComponent != null && !string.IsNullOrEmpty(message))
            {
                UserInterfaceFunctionComponent.FrameUi.ShowMessageBox(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>A text of the user interface's own resources (namespace "").</summary>
        protected ResourceToken GuiT(string key)
        {
            return new ResourceToken(string.Empty, key);
        }

        /// <summary>A text of the framework's common resources.</summary>
        protected ResourceToken GuiC(string key)
        {
            return new ResourceToken(CommonResourceNamespace, key);
        }

        protected void AddResourceTranslator(IResourceTranslator translator)
        {
            _translators.Add(translator);
            _resourceProvider.AddResourceTranslator(translator);
        }

        /// <summary>Sets the data the user interface tells the frame it shows.</summary>
        protected void SetFdtDataSource(DataSource dataSource)
        {
            InitialFdtDataSource = dataSource;
        }

        /// <summary>The pages are read from the device once the user interface is set up.</summary>
        protected void InitialUploadNeeded()
        {
            _initialUploadNeeded = true;
        }

        protected void SetInitialUploadProgressView(Type viewType, InitialUploadProgressViewModel viewModel)
        {
            InitialUploadProgressViewModel = viewModel;
            RunOnUiThread(context =>
            {
                InitialUploadProgressView = (FrameworkElement)Activator.CreateInstance(viewType);
                InitialUploadProgressView.DataContext = viewModel;
            }, "SetInitialUploadProgressView");
        }

        /// <summary>Adds the translators of the user interface's texts (AddResourceTranslator).</summary>
        protected virtual void CreateResourceTranslators()
        {
        }

        /// <summary>Builds the page tree (PageSelector).</summary>
        protected abstract void CreatePageViewModels();

        /// <summary>Sets InitialFdtDataSource (SetFdtDataSource); the device when not overridden.</summary>
        protected virtual void InitializeFdtDataSource()
        {
        }

        protected virtual void CustomInitialize()
        {
        }

        /// <summary>Configures the initial upload (InitialUploadNeeded); none when not overridden.</summary>
        protected virtual void ConfigInitialUpload()
        {
        }

        protected virtual void OnStartingInitialUpload()
        {
            if (InitialUploadProgressViewModel != null)
            {
                InitialUploadProgressViewModel.Progress = 0;
            }
        }

        protected virtual void OnInitialUploadFinished()
        {
            if (InitialUploadProgressViewModel != null)
            {
                InitialUploadProgressViewModel.Progress = 100;
            }
        }

        /// <summary>The DTM sent events; the base hands them to every page.</summary>
        protected virtual void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            foreach (var node in GetPageNodes())
            {
                node.PageViewModel.ProcessDtmEvents(eventMessages);
            }
        }

        private PageSelectorViewModel PageSelectorViewModel
        {
            get { return (PageSelectorViewModel)PageSelector; }
        }

        private List<IPageSelectorNode> GetPageNodes()
        {
            var nodes = new List<IPageSelectorNode>();
            PageSelectorViewModel.Iterate((node, state) =>
            {
                if (node.PageViewModel != null)
                {
                    nodes.Add(node);
                }
            }, null);
            return nodes;
        }

        /// <summary>Reads every page from the device, one after the other, showing the progress.</summary>
        private void RunInitialUpload(List<IPageSelectorNode> pages)
        {
            OnStartingInitialUpload();
            try
            {
                for (int index = 0; index < pages.Count; index++)
                {
                    pages[index].PageViewModel.ReadControlData(ParameterDataSource.Device);
                    if (InitialUploadProgressViewModel != null)
                    {
                        InitialUploadProgressViewModel.Progress = (index + 1) * 100 / pages.Count;
                    }
                }
            }
            finally
            {
                OnInitialUploadFinished();
            }
        }

        private void HandleEventsReceived(object sender, DtmUiEventArgs e)
        {
            try
            {
                HandleDtmSpecificEvent(e.EventMessages);
            }
            catch (Exception exception)
            {
                UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, exception, "Handling the DTM's events failed.");
            }
        }

        private void DefaultResponseHandler(IEnumerable<DtmResponseMessage> responses)
        {
            foreach (var errorResponse in responses.OfType<ErrorResponse>())
            {
                UserInterfaceFunctionComponent.Logger.LogError(GetType().Name, errorResponse.ErrorDescription);
            }
        }
    }
}
