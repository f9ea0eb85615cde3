/*
 * Builds and drives the online editor's page tree. CreatePageViewModels lays out the nodes under
 * dynamic variables and device setup, with a hidden method page under device setup. Device events
 * then decide what the pages read. Going offline or losing the connection refreshes every page
 * from the cache. Going online fills the pages from the cache on the first such event, and reads
 * the selected page from the device unless the initial upload is running. Method start and end
 * events, run on the UI thread, swap the selection to and from the method page and lock navigation
 * and closing in between.
 */
using System;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.Controls;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PvSetup;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.PvRange;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.FactoryReset;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.CoilsTest;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.RegistersTest;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.Status;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.Review;
using Dalsavio.MC0310.Dtm.Gui.OnlineUi.DynamicVariables;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage;
using Dalsavio.G0310.Dtm.Shared.MenuID;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using ParameterDataSource = SydaRio.DtmManager.ParameterExposure.DataSource;
using SensorPages = Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor;
using ModbusPages = Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus;
using DynamicVariablesViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DynamicVariables.DynamicVariablesViewModel;
using DeviceSetupViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DeviceSetupViewModel;
using ProcessVariablesViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables.ProcessVariablesViewModel;
using DiagServiceViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.DiagServiceViewModel;
using TestDeviceViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.TestDeviceViewModel;
using StatusViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.Status.StatusViewModel;
using CoilsTestViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.CoilsTest.CoilsTestViewModel;
using RegistersTestViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.RegistersTest.RegistersTestViewModel;
using FactoryResetViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.FactoryReset.FactoryResetViewModel;
using BasicSetupViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.BasicSetupViewModel;
using PvSetupViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PvSetup.PvSetupViewModel;
using DeviceInformationViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation.DeviceInformationViewModel;
using DetailedSetupViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.DetailedSetupViewModel;
using SensorUi = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.SensorUi;
using SensorViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.SensorViewModel;
using ModbusVariablesViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables.ModbusVariablesViewModel;
using DeviceStatusViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus.DeviceStatusViewModel;
using PvRangeViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.PvRange.PvRangeViewModel;
using SignalConditionViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition.SignalConditionViewModel;
using ReviewViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.Review.ReviewViewModel;
using ActSensorPages = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor;
using ActModbusPages = Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus;
using TextResources = Dalsavio.M0310_ACT.Dtm.Gui.Resources.TextResources;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// View model of the online parameter editor: the page tree of the device, read from the device
    /// when the editor opens, and the hidden method page that takes over while a device method runs
    /// (navigation and closing are locked until it ends).
    /// </summary>
    public class OnlineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Guards only _initialUploadInProgress, which the upload start and finish callbacks write
        /// and HandleDtmSpecificEvent reads.
        /// </summary>
        private readonly object _lock = new object();
        private bool _initialUploadInProgress;
        /// <summary>
        /// Starts true so the first online event fills every page from the cache once; nothing sets
        /// it back to true.
        /// </summary>
        private bool _firstTimePageLoaded = true;
        /// <summary>
        /// The hidden method page node, set in AddDeviceSetupPages; OpenMethodExecutionPage throws
        /// if it is still null.
        /// </summary>
        private IPageSelectorNode _methodExecutionNode;
        /// <summary>
        /// The node to restore when the method ends; it only has meaning while IsExecutingMethod is
        /// true.
        /// </summary>
        private IPageSelectorNode _selectedNodeBeforeMethodExecution;
        private bool _isNavigationEnabled;

        public OnlineParameterUiViewModel(IUiFunctionState uiFunctionState)
            : base(uiFunctionState, OperationMode.Online)
        {
            // Navigation starts enabled and is turned off only while the method page is open.
            IsNavigationEnabled = true;
        }

        public PageSelectorViewModel PageSelectorViewModel
        {
            // Casts the base PageSelector, so the base must hold a PageSelectorViewModel, or every
            // use here throws InvalidCastException.
            get { return (PageSelectorViewModel)PageSelector; }
        }

        /// <summary>True from the method's start event until its end event.</summary>
        public bool IsExecutingMethod { get; private set; }

        public bool IsNavigationEnabled
        {
            get { return _isNavigationEnabled; }
            set { SetProperty(ref _isNavigationEnabled, value); }
        }

        protected override void CreateResourceTranslators()
        {
            AddResourceTranslator(new ResXResourceTranslator("", typeof(TextResources)));
        }

        protected override void InitializeFdtDataSource()
        {
            // Sets the device as the FDT data source, in line with the Online mode passed to the
            // base constructor.
            SetFdtDataSource(DataSource.Device);
        }

        protected override void ConfigInitialUpload()
        {
            // Asks for an upload when the editor starts and shows InitialUploadProgressView with a
            // new view model while it runs. OnStartingInitialUpload and OnInitialUploadFinished
            // bracket that upload.
            InitialUploadNeeded();
            SetInitialUploadProgressView(typeof(InitialUploadProgressView), new InitialUploadProgressViewModel());
        }

        protected override void CreatePageViewModels()
        {
            // Dynamic variables come first, as the first root node, then device setup.
            var menuId = new MenuID();
            AddPage("GuiTR_DynamicVariables", menuId.online_dynamic_variables, typeof(DynamicVariablesUi), new DynamicVariablesViewModel(), null);
            // Adds the device setup subtree and the hidden method page; the initially selected
            // node is set there.
            AddDeviceSetupPages(menuId);
        }

        private void AddDeviceSetupPages(MenuID menuId)
        {
            // Device setup is the only node marked selected when the tree is built. So it is the
            // page shown first, and the one the first online event reads from the device unless
            // the user has picked another.
            var deviceSetup = AddPage("GuiTR_DeviceSetup", menuId.online_device_setup, typeof(DeviceSetupUi), new DeviceSetupViewModel(), null);
            deviceSetup.IsSelected = true;

            AddPage("GuiTR_ProcessVariables", menuId.online_process_variables, typeof(ProcessVariablesUi), new ProcessVariablesViewModel(), deviceSetup);

            // Each parent is added before its children, because a child is attached through the
            // parent's Id.
            var diagService = AddPage("GuiTR_DiagService", menuId.online_diag_service, typeof(DiagServiceUi), new DiagServiceViewModel(), deviceSetup);
            var testDevice = AddPage("GuiTR_TestDevice", menuId.online_test_device, typeof(TestDeviceUi), new TestDeviceViewModel(), diagService);
            AddPage("GuiTR_Status", menuId.online_status, typeof(StatusUi), new StatusViewModel(), testDevice);
            AddPage("GuiTR_CoilsTest", menuId.online_coils_test, typeof(CoilsTestUi), new CoilsTestViewModel(), testDevice);
            AddPage("GuiTR_RegistersTest", menuId.online_registers_test, typeof(RegistersTestUi), new RegistersTestViewModel(), testDevice);
            AddPage("GuiTR_FactoryReset", menuId.online_factory_reset, typeof(FactoryResetUi), new FactoryResetViewModel(), diagService);

            var basicSetup = AddPage("GuiTR_BasicSetup", menuId.online_basic_setup, typeof(BasicSetupUi), new BasicSetupViewModel(), deviceSetup);
            AddPage("GuiTR_PvSetup", menuId.online_pv_setup, typeof(PvSetupUi), new PvSetupViewModel(), basicSetup);
            AddPage("GuiTR_DeviceInformation", menuId.online_device_info, typeof(DeviceInformationUi), new DeviceInformationViewModel(), basicSetup);

            var detailedSetup = AddPage("GuiTR_DetailedSetup", menuId.online_detailed_setup, typeof(DetailedSetupUi), new DetailedSetupViewModel(), deviceSetup);

            var sensor = AddPage("GuiTR_Sensor", menuId.online_sensor, typeof(SensorUi), new SensorViewModel(), detailedSetup);
            // The view types come from this assembly's Sensor namespace. Variable 0 uses this
            // assembly's view model, while variables 1 to 3 take theirs from the ActSensorPages
            // alias.
            AddPage("GuiTR_DeviceVariable0", menuId.online_device_0, typeof(SensorPages.DeviceVariable0.DeviceVariable0Ui), new SensorPages.DeviceVariable0.DeviceVariable0ViewModel(), sensor);
            AddPage("GuiTR_DeviceVariable1", menuId.online_device_1, typeof(SensorPages.DeviceVariable1.DeviceVariable1Ui), new ActSensorPages.DeviceVariable1.DeviceVariable1ViewModel(), sensor);
            AddPage("GuiTR_DeviceVariable2", menuId.online_device_2, typeof(SensorPages.DeviceVariable2.DeviceVariable2Ui), new ActSensorPages.DeviceVariable2.DeviceVariable2ViewModel(), sensor);
            AddPage("GuiTR_DeviceVariable3", menuId.online_device_3, typeof(SensorPages.DeviceVariable3.DeviceVariable3Ui), new ActSensorPages.DeviceVariable3.DeviceVariable3ViewModel(), sensor);

            // The Modbus device variable pages share their class names with the sensor pages.
            var modbus = AddPage("GuiTR_Modbus", menuId.online_modbus, typeof(ModbusUi), new ModbusViewModel(), detailedSetup);
            AddPage("GuiTR_ModbusVariables", menuId.online_modbus_variables, typeof(ModbusVariablesUi), new ModbusVariablesViewModel(), modbus);
            AddPage("GuiTR_DeviceStatus", menuId.online_device_status, typeof(DeviceStatusUi), new DeviceStatusViewModel(), modbus);
            AddPage("GuiTR_PvRange", menuId.online_pv_range, typeof(PvRangeUi), new PvRangeViewModel(), modbus);
            // These reuse the name keys GuiTR_DeviceVariable0 to 3 of the sensor pages but have
            // their own menu ids, so the two groups are told apart by id, not by name.
            AddPage("GuiTR_DeviceVariable0", menuId.online_device_variable_0, typeof(ModbusPages.DeviceVariable0.DeviceVariable0Ui), new ActModbusPages.DeviceVariable0.DeviceVariable0ViewModel(), modbus);
            AddPage("GuiTR_DeviceVariable1", menuId.online_device_variable_1, typeof(ModbusPages.DeviceVariable1.DeviceVariable1Ui), new ActModbusPages.DeviceVariable1.DeviceVariable1ViewModel(), modbus);
            AddPage("GuiTR_DeviceVariable2", menuId.online_device_variable_2, typeof(ModbusPages.DeviceVariable2.DeviceVariable2Ui), new ActModbusPages.DeviceVariable2.DeviceVariable2ViewModel(), modbus);
            AddPage("GuiTR_DeviceVariable3", menuId.online_device_variable_3, typeof(ModbusPages.DeviceVariable3.DeviceVariable3Ui), new ActModbusPages.DeviceVariable3.DeviceVariable3ViewModel(), modbus);
            // Variables 4 and 5 appear only under Modbus.
            AddPage("GuiTR_DeviceVariable4", menuId.online_device_variable_4, typeof(ModbusPages.DeviceVariable4.DeviceVariable4Ui), new ActModbusPages.DeviceVariable4.DeviceVariable4ViewModel(), modbus);
            AddPage("GuiTR_DeviceVariable5", menuId.online_device_variable_5, typeof(ModbusPages.DeviceVariable5.DeviceVariable5Ui), new ActModbusPages.DeviceVariable5.DeviceVariable5ViewModel(), modbus);

            AddPage("GuiTR_SignalCondition", menuId.online_signal_condition, typeof(SignalConditionUi), new SignalConditionViewModel(), detailedSetup);

            // OutputConditionViewModel comes from this assembly; its page reads from the device on
            // every load.
            var outputCondition = AddPage("GuiTR_OutputCondition", menuId.online_output_condition, typeof(OutputConditionUi), new OutputConditionViewModel(), detailedSetup);
            AddPage("GuiTR_AnalogOutput", menuId.online_analog_output, typeof(AnalogOutputUi), new AnalogOutputViewModel(), outputCondition);
            AddPage("GuiTR_HartOutput", menuId.online_hart_output, typeof(HartOutputUi), new HartOutputViewModel(), outputCondition);

            AddPage("GuiTR_Review", menuId.online_review, typeof(ReviewUi), new ReviewViewModel(), deviceSetup);

            // Hidden: shown only while a method runs.
            var methodExecution = new PageSelectorItemViewModel(GuiC("MethodExecution"), "MethodExecution",
                typeof(MethodExecutionPage), new MethodExecutionPageViewModel(), this) { IsSelected = false, Visible = false };
            // Built directly rather than through AddPage, this node is hidden and named through
            // GuiC. The field keeps it for opening and closing the method page.
            _methodExecutionNode = methodExecution;
            // Attached under device setup by Id, after all other children of device setup.
            PageSelectorViewModel.AddNode(methodExecution, deviceSetup.Id);
        }

        private PageSelectorItemViewModel AddPage(string nameKey, string id, Type pageType, PageViewModel pageViewModel, PageSelectorItemViewModel parent)
        {
            // Every page starts unselected and expanded; AddDeviceSetupPages marks device setup
            // selected afterwards on the returned node.
            var node = new PageSelectorItemViewModel(GuiT(nameKey), id, pageType, pageViewModel, this) { IsSelected = false, IsExpanded = true };
            if (parent == null)
            {
                // A null parent adds a root node; otherwise the node goes under the parent found
                // by its Id.
                PageSelectorViewModel.AddNode(node);
            }
            else
            {
                PageSelectorViewModel.AddNode(node, parent.Id);
            }

            return node;
        }

        protected override void OnStartingInitialUpload()
        {
            // The flag is set before the base starts the upload, so an online event arriving
            // during the upload skips the device read.
            lock (_lock)
            {
                _initialUploadInProgress = true;
            }

            base.OnStartingInitialUpload();
        }

        protected override void OnInitialUploadFinished()
        {
            // Cleared before the base call; online events after this point read the selected page
            // from the device again.
            lock (_lock)
            {
                _initialUploadInProgress = false;
            }

            base.OnInitialUploadFinished();
        }

        /// <summary>
        /// Off line or cut off: the pages show what the DTM holds. On line again: the pages are
        /// filled from the DTM once, and the page shown is read from the device (unless the
        /// initial upload is reading it). A method's start and end events open and close the
        /// method page.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage message in eventMessages)
            {
                if (message is DtmGoOfflineEventData || message is ConnectionAbortedEventData)
                {
                    // Without a connection, every page with a view model is redrawn from the
                    // cache, whether it is selected or not.
                    RefreshPages(ParameterDataSource.Cache, false);
                }
                else if (message is DtmGoOnlineEventData || message is DtmGoConnectedOnlineEventData)
                {
                    bool doPageRefresh;
                    // The flag is copied under the lock and the refresh runs outside it, so a
                    // device read does not hold up the upload callbacks.
                    lock (_lock)
                    {
                        doPageRefresh = !_initialUploadInProgress;
                    }

                    // Example: the first online event during the initial upload fills all pages
                    // from the cache and skips the device read. A later online event, after the
                    // upload, reads only the selected page from the device.
                    if (_firstTimePageLoaded)
                    {
                        RefreshPages(ParameterDataSource.Cache, false);
                        _firstTimePageLoaded = false;
                    }

                    if (doPageRefresh)
                    {
                        RefreshPages(ParameterDataSource.Device, true);
                    }
                }
                else if (message is StartExecuteMethodEvent)
                {
                    // Selection and navigation state belong to the view, so the swap runs on the
                    // UI thread.
                    RunOnUiThread(context => OpenMethodExecutionPage());
                }
                else if (message is EndExecuteMethodEvent)
                {
                    RunOnUiThread(context => CloseMethodExecutionPage());
                }
            }
        }

        private void RefreshPages(ParameterDataSource dataSource, bool selectedOnly)
        {
            // Nodes with no PageViewModel are skipped. When selectedOnly is false every other node
            // refreshes; when it is true, only selected nodes refresh.
            PageSelectorViewModel.Iterate((node, state) =>
            {
                if (node.PageViewModel != null && (!selectedOnly || node.IsSelected))
                {
                    node.PageViewModel.RefreshControlData(dataSource);
                }
            }, null);
        }

        private void OpenMethodExecutionPage()
        {
            if (_methodExecutionNode == null)
            {
                // The node exists only after CreatePageViewModels has run, so a start event before
                // then fails here.
                throw new FdtOperationFailedException("Method execution node is null.");
            }

            // A second start event while a method runs is ignored, so the node saved at the first
            // one is not overwritten by the method page itself.
            if (IsExecutingMethod)
            {
                return;
            }

            IsExecutingMethod = true;
            // The current node is saved before the selection moves. IsSelected is cleared on the
            // old node and set on the new one explicitly, so the selector and the nodes agree.
            _selectedNodeBeforeMethodExecution = PageSelectorViewModel.SelectedNode;
            PageSelectorViewModel.SelectedNode = _methodExecutionNode;
            _selectedNodeBeforeMethodExecution.IsSelected = false;
            _methodExecutionNode.IsSelected = true;
            // Navigation and the close action stay off until CloseMethodExecutionPage restores
            // them.
            IsNavigationEnabled = false;
            StandardActions.CloseState = false;
        }

        private void CloseMethodExecutionPage()
        {
            // An end event without a matching start is ignored.
            if (!IsExecutingMethod)
            {
                return;
            }

            // Restores the node saved at the start; its page then rereads from the cache below,
            // not from the device.
            PageSelectorViewModel.SelectedNode = _selectedNodeBeforeMethodExecution;
            _methodExecutionNode.IsSelected = false;
            _selectedNodeBeforeMethodExecution.IsSelected = true;
            // The method may have changed what the page shows.
            PageSelectorViewModel.SelectedNode.PageViewModel.RefreshControlData(ParameterDataSource.Cache);
            // IsExecutingMethod is cleared last, after navigation and closing are enabled again.
            IsNavigationEnabled = true;
            StandardActions.CloseState = true;
            IsExecutingMethod = false;
        }
    }
}
