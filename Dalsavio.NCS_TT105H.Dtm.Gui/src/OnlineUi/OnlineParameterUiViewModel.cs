/*
 * Builds the device page tree once, at startup, and then responds to DTM events while the UI is
 * open. CreatePageViewModels adds the Dynamic Variables root and the Device Setup subtree, and it
 * keeps a reference to the hidden method node. When the device goes offline or the connection
 * drops, every page rereads its data from the cache. A method's start event saves the current
 * page, switches to the method node, and turns navigation and closing off. The end event restores
 * all of these. IsExecutingMethod guards both switches, so a repeated start or end event has no
 * effect.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PVSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HARTOutput;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming.StandardCalibratePoint;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.ReRange;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel1Calibration;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel2Calibration;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TransmitterReset;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.Review;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DynamicVariables;
using Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.MethodPage;
using Dalsavio.NCS_TT105H.Dtm.Gui.Resources;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.MenuID;
using Dalsavio.MS0210.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// ViewModel for the online parameter user interface: the page tree of the device, the language
    /// choice, and the method page that is shown (navigation locked) while a method runs.
    /// </summary>
    public class OnlineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Backing field for SelectedLanguage; it stays null until CustomInitialize assigns a
        /// language.
        /// </summary>
        private LanguageSelection _selectedLanguage;
        /// <summary>
        /// Assigned once in AddDeviceSetupPages; OpenMethodExecutionPage throws if it is still
        /// null, so a method start event that arrives before the page tree is built fails.
        /// </summary>
        private IPageSelectorNode _methodExecutionNode;
        /// <summary>
        /// Holds the page that was selected when the method started, so CloseMethodExecutionPage
        /// can return to it; it is not cleared afterwards.
        /// </summary>
        private IPageSelectorNode _selectedNodeBeforeMethodExecution;
        /// <summary>
        /// Backing field for IsNavigationEnabled; it is false only between OpenMethodExecutionPage
        /// and CloseMethodExecutionPage.
        /// </summary>
        private bool _isNavigationEnabled;

        /// <summary>
        /// Passes OperationMode.Online to the base class; navigation starts enabled, so the tree
        /// can be used until a method starts.
        /// </summary>
        public OnlineParameterUiViewModel(IUiFunctionState uiFunctionState) : base(uiFunctionState, OperationMode.Online)
        {
            IsNavigationEnabled = true;
        }

        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the base class supplies a page
        /// selector of another type; every AddNode call below goes through it.
        /// </summary>
        public PageSelectorViewModel PageSelectorViewModel => (PageSelectorViewModel)PageSelector;

        protected override void CreateResourceTranslators()
        {
            // The translator is registered under an empty string, which is the same first argument
            // the close prompts in OnlineParameterUiFunction pass to ResourceToken.
            var resourceTranslator = new ResXResourceTranslator(string.Empty, typeof(TextResources));
            AddResourceTranslator(resourceTranslator);
        }

        protected override void InitializeFdtDataSource()
        {
            // Pages normally take their data from the device; the offline and abort branch in
            // HandleDtmSpecificEvent refreshes them from Cache instead.
            SetFdtDataSource(Fdt.Dtm.Ui.DataSource.Device);
        }

        protected override void CreatePageViewModels()
        {
            // Dynamic Variables is added before Device Setup, and both are roots with a null
            // parent.
            AddDynamicVariablesPages();
            AddDeviceSetupPages();
        }

        protected void AddDynamicVariablesPages()
        {
            // MenuID is created only to read its menu id members for the nodes.
            var menuId = new MenuID();
            // Created unselected; Device Setup is the node that starts selected.
            var dynamicVariables = new PageSelectorItemViewModel(GuiT("GuiTR_DynamicVariables"), menuId.online_dynamic_variables, typeof(DynamicVariablesUi), new DynamicVariablesViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(dynamicVariables, null);
        }

        /// <summary>
        /// Device Setup over the hidden method page, Process Variables, Diag Service (Transmitter
        /// Reset, Calibration with Rerange and Transmitter Calibration of channel 1 and 2), Basic
        /// Setup (PV Setup, Device Information), Detailed Setup (Sensor with Sensor 1 and 2, their
        /// trimming and standard calibration points; Signal Condition; Output Condition with Analog
        /// and HART Output; LCD Setup with UI1 to UI4) and Review. A parent is added before its
        /// children.
        /// </summary>
        protected void AddDeviceSetupPages()
        {
            var menuId = new MenuID();

            // This is the only node created with IsSelected true, so it is the first page shown.
            // It is also what OpenMethodExecutionPage saves if the user has not navigated
            // elsewhere.
            var deviceSetup = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceSetup"), menuId.online_device_setup, typeof(DeviceSetupUi), new DeviceSetupViewModel(), this) { IsSelected = true, IsExpanded = true };
            PageSelectorViewModel.AddNode(deviceSetup, null);

            // Unlike the other nodes, its id is the literal "MethodExecution" rather than a MenuID
            // member, and its text comes from GuiC. Visible is false, so it is reached only by
            // OpenMethodExecutionPage setting SelectedNode.
            var methodExecution = new PageSelectorItemViewModel(GuiC("MethodExecution"), "MethodExecution", typeof(MethodExecutionPage), new MethodExecutionPageViewModel(), this) { IsSelected = false, Visible = false };
            // Keeping the node in a field lets the open and close steps switch to it without
            // searching the tree.
            _methodExecutionNode = methodExecution;
            PageSelectorViewModel.AddNode(methodExecution, deviceSetup.Id);

            // Added as a child of Device Setup through deviceSetup.Id, which therefore must
            // already be registered.
            var processVariables = new PageSelectorItemViewModel(GuiT("GuiTR_ProcessVariables"), menuId.online_process_variables, typeof(ProcessVariablesUi), new ProcessVariablesViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(processVariables, deviceSetup.Id);

            var diagService = new PageSelectorItemViewModel(GuiT("GuiTR_DiagService"), menuId.online_diag_service, typeof(DiagServiceUi), new DiagServiceViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(diagService, deviceSetup.Id);

            var transmitterReset = new PageSelectorItemViewModel(GuiT("GuiTR_TransmitterReset"), menuId.online_transmitter_reset, typeof(TransmitterResetUi), new TransmitterResetViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(transmitterReset, diagService.Id);

            var calibration = new PageSelectorItemViewModel(GuiT("GuiTR_Calibration"), menuId.online_calibration, typeof(CalibrationUi), new CalibrationViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(calibration, diagService.Id);

            var reRange = new PageSelectorItemViewModel(GuiT("GuiTR_ReRange"), menuId.online_rerange, typeof(ReRangeUi), new ReRangeViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(reRange, calibration.Id);

            // Holds the two channel calibration pages added next, and sits under Calibration
            // beside ReRange.
            var transmitterCalibration = new PageSelectorItemViewModel(GuiT("GuiTR_TransmitterCalibration"), menuId.online_transmitter_calibration, typeof(TransmitterCalibrationUi), new TransmitterCalibrationViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(transmitterCalibration, calibration.Id);

            var channel1Calibration = new PageSelectorItemViewModel(GuiT("GuiTR_Channel1Calibration"), menuId.online_channel1_calibration, typeof(Channel1CalibrationUi), new Channel1CalibrationViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(channel1Calibration, transmitterCalibration.Id);

            var channel2Calibration = new PageSelectorItemViewModel(GuiT("GuiTR_Channel2Calibration"), menuId.online_channel2_calibration, typeof(Channel2CalibrationUi), new Channel2CalibrationViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(channel2Calibration, transmitterCalibration.Id);

            var basicSetup = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSetup"), menuId.online_basic_setup, typeof(BasicSetupUi), new BasicSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(basicSetup, deviceSetup.Id);

            var pvSetup = new PageSelectorItemViewModel(GuiT("GuiTR_PvSetup"), menuId.online_pv_setup, typeof(PVSetupUi), new PVSetupViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(pvSetup, basicSetup.Id);

            var deviceInformation = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceInformation"), menuId.online_device_info, typeof(DeviceInformationUi), new DeviceInformationViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(deviceInformation, basicSetup.Id);

            var detailedSetup = new PageSelectorItemViewModel(GuiT("GuiTR_DetailedSetup"), menuId.online_detailed_setup, typeof(DetailedSetupUi), new DetailedSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(detailedSetup, deviceSetup.Id);

            var sensor = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor"), menuId.online_sensor, typeof(SensorUi), new SensorViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(sensor, detailedSetup.Id);

            // Sensor 1 and Sensor 2 have the same three-level shape: the sensor, its trimming page
            // under it, and the standard calibration point page under the trimming page.
            var sensor1 = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor1"), menuId.online_sensor1, typeof(Sensor1Ui), new Sensor1ViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(sensor1, sensor.Id);

            var sensor1Trimming = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor1Trimming"), menuId.online_sensor1_trimming, typeof(Sensor1TrimmingUi), new Sensor1TrimmingViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(sensor1Trimming, sensor1.Id);

            var sensor1StandardCalibratePoint = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor1StandardCaliValue"), menuId.online_sensor1_standard_calibrate_point, typeof(Sensor1StandardCalibratePointUi), new Sensor1StandardCalibratePointViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(sensor1StandardCalibratePoint, sensor1Trimming.Id);

            var sensor2 = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor2"), menuId.online_sensor2, typeof(Sensor2Ui), new Sensor2ViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(sensor2, sensor.Id);

            var sensor2Trimming = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor2Trimming"), menuId.online_sensor2_trimming, typeof(Sensor2TrimmingUi), new Sensor2TrimmingViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(sensor2Trimming, sensor2.Id);

            var sensor2StandardCalibratePoint = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor2StandardCaliValue"), menuId.online_sensor2_standard_calibrate_point, typeof(Sensor2StandardCalibratePointUi), new Sensor2StandardCalibratePointViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(sensor2StandardCalibratePoint, sensor2Trimming.Id);

            var signalCondition = new PageSelectorItemViewModel(GuiT("GuiTR_SignalCondition"), menuId.online_signal_condition, typeof(SignalConditionUi), new SignalConditionViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(signalCondition, detailedSetup.Id);

            var outputCondition = new PageSelectorItemViewModel(GuiT("GuiTR_OutputCondition"), menuId.online_output_condition, typeof(OutputConditionUi), new OutputConditionViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(outputCondition, detailedSetup.Id);

            var analogOutput = new PageSelectorItemViewModel(GuiT("GuiTR_AnalogOutput"), menuId.online_analog_output, typeof(AnalogOutputUi), new AnalogOutputViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(analogOutput, outputCondition.Id);

            var hartOutput = new PageSelectorItemViewModel(GuiT("GuiTR_HartOutput"), menuId.online_hart_output, typeof(HARTOutputUi), new HARTOutputViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(hartOutput, outputCondition.Id);

            var lcdSetup = new PageSelectorItemViewModel(GuiT("GuiTR_LcdSetup"), menuId.online_lcd_setup, typeof(LcdSetupUi), new LcdSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(lcdSetup, detailedSetup.Id);

            var ui1 = new PageSelectorItemViewModel(GuiT("GuiTR_UI1"), menuId.online_lcd_ui1, typeof(UI1Ui), new UI1ViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(ui1, lcdSetup.Id);

            var ui2 = new PageSelectorItemViewModel(GuiT("GuiTR_UI2"), menuId.online_lcd_ui2, typeof(UI2Ui), new UI2ViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(ui2, lcdSetup.Id);

            var ui3 = new PageSelectorItemViewModel(GuiT("GuiTR_UI3"), menuId.online_lcd_ui3, typeof(UI3Ui), new UI3ViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(ui3, lcdSetup.Id);

            var ui4 = new PageSelectorItemViewModel(GuiT("GuiTR_UI4"), menuId.online_lcd_ui4, typeof(UI4Ui), new UI4ViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(ui4, lcdSetup.Id);

            // Review is the last child added under Device Setup.
            var review = new PageSelectorItemViewModel(GuiT("GuiTR_Review"), menuId.online_review, typeof(ReviewUi), new ReviewViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(review, deviceSetup.Id);
        }

        /// <summary>
        /// English and Simplified Chinese; the current culture or its parent picks one, English
        /// otherwise.
        /// </summary>
        protected override void CustomInitialize()
        {
            // English is listed first because the fallback below takes index 0.
            var languages = new List<LanguageSelection>
            {
                new LanguageSelection(new CultureInfo("en")),
                new LanguageSelection(new CultureInfo("zh-CN")),
            };
            LanguageSelections = new ReadOnlyCollection<LanguageSelection>(languages);
            // Compares each language with the current culture and with its parent. For example,
            // en-US has the parent en, so English matches; zh-CN matches the second entry
            // directly; fr-FR and its parent fr match nothing, so matchedLanguage is null.
            var matchedLanguage = languages.FirstOrDefault(item => item.Culture.Equals(CurrentCulture) || item.Culture.Equals(CurrentCulture.Parent));
            // Assigning through the property runs SetCulture, so the chosen culture takes effect
            // during initialization.
            SelectedLanguage = matchedLanguage ?? languages[0];
        }

        public ReadOnlyCollection<LanguageSelection> LanguageSelections { get; private set; }

        public LanguageSelection SelectedLanguage
        {
            get => _selectedLanguage;
            set
            {
                // SetCulture runs on every assignment, even when the value does not change. A null
                // value throws here when .Culture is read, so callers must pass one of
                // LanguageSelections.
                SetProperty(ref _selectedLanguage, value);
                SetCulture(_selectedLanguage.Culture);
            }
        }

        /// <summary>Whether a method runs (from its start event to its end event).</summary>
        public bool IsExecutingMethod { get; private set; }

        /// <summary>
        /// OpenMethodExecutionPage sets this to false and CloseMethodExecutionPage sets it back to
        /// true.
        /// </summary>
        public bool IsNavigationEnabled
        {
            get => _isNavigationEnabled;
            set => SetProperty(ref _isNavigationEnabled, value);
        }

        /// <summary>
        /// Going offline or losing the connection rereads every page from the DTM's copy of the
        /// device data; a method's start and end events show and hide the method page.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base class handles the whole batch before this loop looks at the same messages.
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var message in eventMessages)
            {
                // Each message is checked on its own, so one batch can trigger a cache refresh and
                // also open or close the method page.
                if (message is DtmGoOfflineEventData || message is ConnectionAbortedEventData)
                {
                    // Iterate visits every node with a null state argument. Nodes without a page
                    // view model are skipped by the check inside.
                    PageSelectorViewModel.Iterate((node, state) =>
                    {
                        if (node.PageViewModel != null)
                        {
                            node.PageViewModel.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Cache);
                        }
                    }, null);
                }
                else if (message is StartExecuteMethodEvent)
                {
                    // Changing the selection touches tree nodes owned by the UI, so the switch
                    // runs through RunOnUiThread rather than on the event's thread.
                    RunOnUiThread(context => OpenMethodExecutionPage());
                }
                else if (message is EndExecuteMethodEvent)
                {
                    // The pages' method buttons set Constants.bMethodFlg when they start a method;
                    // once it has ended they may start the next one.
                    Constants.bMethodFlg = false;
                    // The flag is cleared on the event's thread before the page switch runs on the
                    // UI thread.
                    RunOnUiThread(context => CloseMethodExecutionPage());
                }
            }
        }

        private void OpenMethodExecutionPage()
        {
            // Guards against a start event that arrives before AddDeviceSetupPages has stored the
            // node.
            if (_methodExecutionNode == null)
            {
                throw new FdtOperationFailedException("Method execution node is null.");
            }

            // Without this guard, a second start event would save the method node itself as the
            // previous page, and closing would then return to the method page.
            if (IsExecutingMethod)
            {
                return;
            }

            IsExecutingMethod = true;
            // SelectedNode must not be null here, because IsSelected is set on the saved node two
            // lines below.
            _selectedNodeBeforeMethodExecution = PageSelectorViewModel.SelectedNode;
            // Both the selector's SelectedNode and each node's IsSelected are updated, so the two
            // stay in agreement.
            PageSelectorViewModel.SelectedNode = _methodExecutionNode;
            _selectedNodeBeforeMethodExecution.IsSelected = false;
            _methodExecutionNode.IsSelected = true;
            IsNavigationEnabled = false;
            // Set false here and back to true in CloseMethodExecutionPage, together with
            // navigation.
            StandardActions.CloseState = false;
        }

        private void CloseMethodExecutionPage()
        {
            // An end event without a matching start does nothing, so the saved node is used only
            // after it has been set.
            if (!IsExecutingMethod)
            {
                return;
            }

            // Undoes the open steps: the saved page becomes selected again and the method node is
            // deselected.
            PageSelectorViewModel.SelectedNode = _selectedNodeBeforeMethodExecution;
            _methodExecutionNode.IsSelected = false;
            _selectedNodeBeforeMethodExecution.IsSelected = true;
            IsNavigationEnabled = true;
            StandardActions.CloseState = true;
            // Cleared last, so OnlineParameterUiFunction.Close still sees a running method until
            // the previous page and navigation are restored.
            IsExecutingMethod = false;
        }
    }
}
