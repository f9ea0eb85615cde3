/*
 * Builds the online-mode page tree for the device, picks the UI language, and switches to a hidden
 * method-execution page while a device method runs. The base view model calls the protected
 * overrides; CreatePageViewModels fills the page selector, and AddDeviceSetupPages stores the
 * method-execution node that the event handlers need later. HandleDtmSpecificEvent sends incoming
 * events down two paths. Go-offline and connection-aborted events refresh every page from the
 * cache. Start and end method events are moved onto the UI thread, where they toggle
 * IsExecutingMethod, the saved selection, IsNavigationEnabled and StandardActions.CloseState. An
 * end event only takes effect after a matching start event has set IsExecutingMethod.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage0;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage1;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage2;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PVSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.ReRange;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel1Calibration;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel2Calibration;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.FaultDiag;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TransmitterReset;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.Review;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection.DriftDetectionSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DynamicVariables;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.MethodPage;
using Dalsavio.NCS_TT306H.Dtm.Gui.Resources;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.MenuID;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// View model for the online parameter UI; it passes OperationMode.Online to the base, and its
    /// page content comes from the device data source set in InitializeFdtDataSource.
    /// </summary>
    public class OnlineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Backing field for SelectedLanguage; it stays null until CustomInitialize assigns a
        /// language.
        /// </summary>
        private LanguageSelection _selectedLanguage;
        /// <summary>
        /// Burst message 0 node of the HART output branch, kept in a public field rather than a
        /// local; it is null until AddDeviceSetupPages has run.
        /// </summary>
        public PageSelectorItemViewModel level4BurstMessage0;

        /// <summary>
        /// Hidden method-execution node, captured while the tree is built; OpenMethodExecutionPage
        /// throws if a method starts before this is set.
        /// </summary>
        private IPageSelectorNode _methodExecutionNode;
        /// <summary>
        /// Page that was selected when a method started, so CloseMethodExecutionPage can return the
        /// user to it.
        /// </summary>
        private IPageSelectorNode _selectedNodeBeforeMethodExecution;
        private bool _isNavigationEnabled;

        /// <summary>
        /// Navigation starts enabled and is set through the property, so a change notification is
        /// raised from the start.
        /// </summary>
        public OnlineParameterUiViewModel(IUiFunctionState uiFunctionState) : base(uiFunctionState, OperationMode.Online)
        {
            // Method execution turns this off and back on.
            IsNavigationEnabled = true;
        }

        public PageSelectorViewModel PageSelectorViewModel
        {
            // Direct cast of the base PageSelector, so an InvalidCastException is thrown if the
            // base holds any other selector type.
            get { return (PageSelectorViewModel) PageSelector; }
        }

        protected override void CreateResourceTranslators()
        {
            // Registers a ResX-based translator over the TextResources resource type and hands it
            // to the base through AddResourceTranslator.
            var resourceTranslator = new ResXResourceTranslator($"", typeof(TextResources));
            AddResourceTranslator(resourceTranslator);
        }

        /// <summary>
        /// Left empty, so online mode adds no custom configuration for the initial upload.
        /// </summary>
        protected override void ConfigInitialUpload()
        {
        }

        /// <summary>
        /// Initializes the FDT data source.
        /// </summary>
        protected override void InitializeFdtDataSource()
        {
            // Page controls in this view read from the device rather than from the cache; the
            // offline handling in HandleDtmSpecificEvent switches them to the cache.
            SetFdtDataSource(DataSource.Device);
        }

        protected override void CreatePageViewModels()
        {
            // Root nodes are added in this order: dynamic variables first, then device setup.
            AddDynamicVariablesPages();
            AddDeviceSetupPages();
        }

        protected void AddDynamicVariablesPages()
        {
            // Supplies the menu identifiers passed as each node's id.
            var scope = new Shared.MenuID.MenuID();

            // Dynamic variables page is created unselected, so the device setup root added later
            // is the one initially selected.
            var vm = new PageSelectorItemViewModel(GuiT("GuiTR_DynamicVariables"), scope.online_dynamic_variables,
                typeof(OnlineUi.DynamicVariables.DynamicVariablesUi), new DynamicVariablesViewModel(), this)
                { IsSelected = false };

            // A null parent makes this a root node of the selector.
            PageSelectorViewModel.AddNode(vm, null);
        }

        protected void AddDeviceSetupPages()
        {
            // Each AddNode call below names its parent by the Id of a node created earlier in this
            // method. The tree is Device Setup, then its sections, then nested pages.
            var scope = new Shared.MenuID.MenuID();

            // Root of the device setup branch; it is the only node here created with IsSelected
            // true, which makes it the page shown first.
            var setup = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceSetup"), scope.online_device_setup,
                typeof(OnlineUi.DeviceSetup.DeviceSetupUi), new DeviceSetupViewModel(), this)
                { IsSelected = true, IsExpanded = true }; 

            PageSelectorViewModel.AddNode(setup, null);

            // 方法执行
            var execution = new PageSelectorItemViewModel(GuiC("MethodExecution"), "MethodExecution",
                typeof(OnlineUi.MethodPage.MethodExecutionPage), new OnlineUi.MethodPage.MethodExecutionPageViewModel(), this)
                { IsSelected = false, Visible = false };
            // Node created with GuiC and a literal id instead of a MenuID entry, and with Visible
            // false, so it is absent from normal navigation. The reference is kept so the method
            // start handler can select it.
            _methodExecutionNode = execution;

            // Hung under Device Setup like the other sections, but reachable only through
            // OpenMethodExecutionPage.
            PageSelectorViewModel.AddNode(execution, setup.Id);

            // 过程变量
            var processVariables = new PageSelectorItemViewModel(GuiT("GuiTR_ProcessVariables"), scope.online_process_variables,
                typeof(OnlineUi.DeviceSetup.ProcessVariables.ProcessVariablesUi), new ProcessVariablesViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 

            // Process variables, diagnostics and service, basic setup, detailed setup and review
            // become siblings directly under Device Setup.
            PageSelectorViewModel.AddNode(processVariables, setup.Id);

            // 诊断和服务
            var diagService = new PageSelectorItemViewModel(GuiT("GuiTR_DiagService"), scope.online_diag_service,
                typeof(OnlineUi.DeviceSetup.DiagService.DiagServiceUi), new DiagServiceViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 

            PageSelectorViewModel.AddNode(diagService, setup.Id);

            // 基本设置
            var basicSetup = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSetup"), scope.online_basic_setup,
                typeof(OnlineUi.DeviceSetup.BasicSetup.BasicSetupUi), new BasicSetupViewModel(), this)
                { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(basicSetup, setup.Id);

            // 详细设置
            var detailedSetup = new PageSelectorItemViewModel(GuiT("GuiTR_DetailedSetup"), scope.online_detailed_setup,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.DetailedSetupUi), new DetailedSetupViewModel(), this)
                { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(detailedSetup, setup.Id);

            // 回顾
            var review = new PageSelectorItemViewModel(GuiT("GuiTR_Review"), scope.online_review,
                typeof(OnlineUi.DeviceSetup.Review.ReviewUi), new ReviewViewModel(), this)
                { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(review, setup.Id);

            // 变送器复位
            var transmitterReset = new PageSelectorItemViewModel(GuiT("GuiTR_TransmitterReset"), scope.online_transmitter_reset,
                typeof(OnlineUi.DeviceSetup.DiagService.TransmitterReset.TransmitterResetUi), new TransmitterResetViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            // Transmitter reset, calibration and fault diagnosis are children of the diagnostics
            // and service node.
            PageSelectorViewModel.AddNode(transmitterReset, diagService.Id);

            // 校准
            var calibration = new PageSelectorItemViewModel(GuiT("GuiTR_Calibration"), scope.online_calibration,
                typeof(OnlineUi.DeviceSetup.DiagService.Calibration.CalibrationUi), new CalibrationViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(calibration, diagService.Id);

            // 故障诊断
            var faultDiagnostic = new PageSelectorItemViewModel(GuiT("GuiTR_FaultDiag"), scope.online_fault_diagnostic,
                typeof(OnlineUi.DeviceSetup.DiagService.FaultDiag.FaultDiagUi), new FaultDiagViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(faultDiagnostic, diagService.Id);

            // 重量程
            var reRange = new PageSelectorItemViewModel(GuiT("GuiTR_ReRange"), scope.online_rerange,
                typeof(OnlineUi.DeviceSetup.DiagService.Calibration.ReRange.ReRangeUi), new ReRangeViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            // Re-range and transmitter calibration sit one level deeper, under calibration.
            PageSelectorViewModel.AddNode(reRange, calibration.Id);

            // 变送器校准
            var transmitterCalibration = new PageSelectorItemViewModel(GuiT("GuiTR_TransmitterCalibration"), scope.online_transmitter_calibration,
                typeof(OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.TransmitterCalibrationUi), new TransmitterCalibrationViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(transmitterCalibration, calibration.Id);

            // 通道1校准
            var channel1Calibration = new PageSelectorItemViewModel(GuiT("GuiTR_Channel1Calibration"), scope.online_channel1_calibration,
                typeof(OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel1Calibration.Channel1CalibrationUi), new Channel1CalibrationViewModel(), this)
                { IsSelected = false };
            // Channel 1 and channel 2 calibration are leaf pages under transmitter calibration and
            // are created without IsExpanded.
            PageSelectorViewModel.AddNode(channel1Calibration, transmitterCalibration.Id);

            // 通道2校准
            var channel2Calibration = new PageSelectorItemViewModel(GuiT("GuiTR_Channel2Calibration"), scope.online_channel2_calibration,
                typeof(OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel2Calibration.Channel2CalibrationUi), new Channel2CalibrationViewModel(), this)
                { IsSelected = false };
            PageSelectorViewModel.AddNode(channel2Calibration, transmitterCalibration.Id);

            // PV设置
            var pvSetup = new PageSelectorItemViewModel(GuiT("GuiTR_PvSetup"), scope.online_pv_setup,
                typeof(OnlineUi.DeviceSetup.BasicSetup.PVSetup.PVSetupUi), new PVSetupViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            // PV setup, device information and HART output make up the basic setup branch.
            PageSelectorViewModel.AddNode(pvSetup, basicSetup.Id);

            // 设备信息
            var deviceInformation = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceInformation"), scope.online_device_info,
                typeof(OnlineUi.DeviceSetup.BasicSetup.DeviceInformation.DeviceInformationUi), new DeviceInformationViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(deviceInformation, basicSetup.Id);

            var hartOutput = new PageSelectorItemViewModel(GuiT("GuiTR_HartOutput"), scope.online_hart_output,
                typeof(OnlineUi.DeviceSetup.BasicSetup.HARTOutput.HARTOutputUi), new HARTOutputViewModel(), this)
            {  IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(hartOutput, basicSetup.Id);

            // Stored in the level4BurstMessage0 field instead of a local; burst messages 0 to 2
            // all hang under the HART output node.
            level4BurstMessage0 = new PageSelectorItemViewModel(GuiT("GuiTR_Burst_Message0"), scope.online_burst_message0,
                typeof(OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage0.BurstMessage0Ui), new BurstMessage0ViewModel(), this)
            { IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(level4BurstMessage0, hartOutput.Id);

            var burstMessage1 = new PageSelectorItemViewModel(GuiT("GuiTR_Burst_Message1"), scope.online_burst_message1,
                typeof(OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage1.BurstMessage1Ui), new BurstMessage1ViewModel(), this)
            { IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(burstMessage1, hartOutput.Id);

            var burstMessage2 = new PageSelectorItemViewModel(GuiT("GuiTR_Burst_Message2"), scope.online_burst_message2,
                typeof(OnlineUi.DeviceSetup.BasicSetup.HARTOutput.BurstMessage2.BurstMessage2Ui), new BurstMessage2ViewModel(), this)
            { IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(burstMessage2, hartOutput.Id);

            // 传感器
            var sensor = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor"), scope.online_sensor,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.Sensor.SensorUi), new SensorViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            // Sensor, signal condition, output condition, temperature drift detection and LCD
            // setup are children of detailed setup.
            PageSelectorViewModel.AddNode(sensor, detailedSetup.Id);

            // 传感器1
            var sensor1 = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor1"), scope.online_sensor1,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.Sensor1Ui), new OnlineUi.DeviceSetup.BasicSetup.Sensor1ViewModel(), this)
                { IsSelected = false }; 
            // Sensor 1 and sensor 2 are leaf pages under sensor.
            PageSelectorViewModel.AddNode(sensor1, sensor.Id);

            // 传感器2
            var sensorIndex2 = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor2"), scope.online_sensor2,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.Sensor2Ui), new Sensor2ViewModel(), this)
                { IsSelected = false }; 
            PageSelectorViewModel.AddNode(sensorIndex2, sensor.Id);

            // 信号条件
            var signalCondition = new PageSelectorItemViewModel(GuiT("GuiTR_SignalCondition"), scope.online_signal_condition,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.SignalCondition.SignalConditionUi), new SignalConditionViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(signalCondition, detailedSetup.Id);

            // 输出条件
            var outputCondition = new PageSelectorItemViewModel(GuiT("GuiTR_OutputCondition"), scope.online_output_condition,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.OutputConditionUi), new OutputConditionViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            PageSelectorViewModel.AddNode(outputCondition, detailedSetup.Id);

            // 温度漂移检测
            var temperatureDriftDetection = new PageSelectorItemViewModel(GuiT("GuiTR_TemperatureDriftDetection"), scope.online_temperature_drift_detection,
                 typeof(OnlineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection.TemperatureDriftDetectionUI), new TemperatureDriftDetectionViewModel(), this)
                { IsSelected = false,  IsExpanded = true };
            PageSelectorViewModel.AddNode(temperatureDriftDetection, detailedSetup.Id);

            var analogOutput = new PageSelectorItemViewModel(GuiT("GuiTR_AnalogOutput"), scope.online_analog_output,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput.AnalogOutputUi), new AnalogOutputViewModel(), this)
                { IsSelected = false, IsExpanded = true }; 
            // Analog output is the only child of output condition.
            PageSelectorViewModel.AddNode(analogOutput, outputCondition.Id);

            //----液晶显示器
            var lcdSetup = new PageSelectorItemViewModel(GuiT("GuiTR_LcdSetup"), scope.online_lcd_setup,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.LcdSetupUi), new LcdSetupViewModel(), this)
                { IsSelected = false,  IsExpanded = true };

            PageSelectorViewModel.AddNode(lcdSetup, detailedSetup.Id);

            //漂移检测参数设置
            var DriftDetectionSetup = new PageSelectorItemViewModel(GuiT("GuiTR_DriftDetectionSetup"), scope.online_drift_detection_setup,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection.DriftDetectionSetup.DriftDetectionSetupUI), new DriftDetectionSetupViewModel(), this)
                { IsSelected = false,  IsExpanded = true };

            // Although it is added after LCD setup, this node is placed by parent Id under
            // temperature drift detection, not by position in this method.
            PageSelectorViewModel.AddNode(DriftDetectionSetup, temperatureDriftDetection.Id);

            var LcdUi1 = new PageSelectorItemViewModel(GuiT("GuiTR_UI1"), scope.online_lcd_ui1,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1.UI1Ui), new UI1ViewModel(), this)
                { IsSelected = false,  IsExpanded = true };

            // LCD pages UI1 to UI4 are children of LCD setup.
            PageSelectorViewModel.AddNode(LcdUi1, lcdSetup.Id);

            var LcdUi2 = new PageSelectorItemViewModel(GuiT("GuiTR_UI2"), scope.online_lcd_ui2,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2.UI2Ui), new UI2ViewModel(), this)
                { IsSelected = false,  IsExpanded = true };

            PageSelectorViewModel.AddNode(LcdUi2, lcdSetup.Id);

            var LcdUi3 = new PageSelectorItemViewModel(GuiT("GuiTR_UI3"), scope.online_lcd_ui3,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3.UI3Ui), new UI3ViewModel(), this)
                { IsSelected = false,  IsExpanded = true };

            PageSelectorViewModel.AddNode(LcdUi3, lcdSetup.Id);

            var LcdUi4 = new PageSelectorItemViewModel(GuiT("GuiTR_UI4"), scope.online_lcd_ui4,
                typeof(OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4.UI4Ui), new UI4ViewModel(), this)
                { IsSelected = false,  IsExpanded = true };

            PageSelectorViewModel.AddNode(LcdUi4, lcdSetup.Id);
        }

        /// <summary>
        /// Offers English and Simplified Chinese and preselects the first one that matches
        /// CurrentCulture or its parent. For example, en-US has parent en, so English is chosen.
        /// zh-CN matches directly. zh-TW and de-DE match neither, so they fall back to
        /// languages[0].
        /// </summary>
        protected override void CustomInitialize()
        {
            var languages = new List<LanguageSelection>
            {
                new LanguageSelection(new CultureInfo("en")),
                new LanguageSelection(new CultureInfo("zh-CN")),
            };
            // Exposed as read-only so bound views can list the choices but not change the
            // collection.
            LanguageSelections = new ReadOnlyCollection<LanguageSelection>(languages);
            // Initialize the selected language by matching current culture
            var matchedLanguage = languages.FirstOrDefault(item => item.Culture.Equals(CurrentCulture) || item.Culture.Equals(CurrentCulture.Parent));
            if (matchedLanguage != null)
            {
                // Assigning through the property also applies the culture via SetCulture.
                SelectedLanguage = matchedLanguage;
            }
            else
            {
                SelectedLanguage = languages[0]; // Default to English
            }

            // Constants.Language takes the label of the language chosen at initialization; this
            // method is the only place in this class that writes it.
            Constants.Language = SelectedLanguage.Label;
        }

        /// <summary>
        /// Null until CustomInitialize runs; the private setter keeps the list fixed for callers.
        /// </summary>
        public ReadOnlyCollection<LanguageSelection> LanguageSelections { get; private set; }

        /// <summary>
        /// Setting a language stores it, raises change notification and then switches the view's
        /// culture. The value must not be null, because the setter reads its Culture property right
        /// away.
        /// </summary>
        public LanguageSelection SelectedLanguage
        {
            get { return _selectedLanguage; }
            set
            {
                SetProperty(ref _selectedLanguage, value);
                SetCulture(_selectedLanguage.Culture);
            }
        }

        /// <summary>
        /// The base handler runs first, then each message in the list is checked in order. More
        /// than one start or end event in a single batch is absorbed by the IsExecutingMethod
        /// guards.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var message in eventMessages)
            {
                // Once the device is offline or the connection is lost, device reads can no longer
                // refresh the pages, so every page reloads its controls from the cache.
                if (message is DtmGoOfflineEventData || message is ConnectionAbortedEventData)
                {
                    // Iterate visits each node of the selector; nodes without a page view model
                    // are skipped, and the unused state argument is passed as null.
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
                    // Start and end of a device method swap the displayed page; see the open and
                    // close helpers below.
                    HandleStartExecuteMethodEvent();
                }
                else if (message is EndExecuteMethodEvent)
                {
                    HandleEndExecuteMethodEvent();
                }
            }
        }

        /// <summary>
        /// True from the start of a method until its end event; both helpers check it so repeated
        /// events do nothing.
        /// </summary>
        public bool IsExecutingMethod { get; private set; }

        /// <summary>
        /// Bindable flag that is turned off while a method runs and restored when it ends.
        /// </summary>
        public bool IsNavigationEnabled
        {
            get { return _isNavigationEnabled; }
            set { SetProperty(ref _isNavigationEnabled, value); }
        }

        private void HandleStartExecuteMethodEvent()
        {
            // RunOnUiThread carries out the page switch on the UI thread, since it changes
            // selection and bound properties.
            this.RunOnUiThread(context => OpenMethodExecutionPage());
        }

        private void HandleEndExecuteMethodEvent()
        {
            // Closing is also done on the UI thread, which keeps it in order with the open call.
            this.RunOnUiThread(context => CloseMethodExecutionPage());
        }

        /// <summary>
        /// Takes the user to the hidden method page and disables navigation. Setting
        /// IsExecutingMethod first and returning early on a repeat start keeps the saved selection
        /// from being replaced by the method node itself.
        /// </summary>
        private void OpenMethodExecutionPage()
        {
            // Fails loudly if a start event arrives before AddDeviceSetupPages has built the tree.
            if (_methodExecutionNode == null) throw new FdtOperationFailedException("Method execution node is null.");
            if (IsExecutingMethod)
            {
                return;
            }

            IsExecutingMethod = true;

            // The previous page is remembered before the selection changes, so the close step can
            // restore it.
            _selectedNodeBeforeMethodExecution = PageSelectorViewModel.SelectedNode;

            // The selector's SelectedNode and each node's own IsSelected flag are both updated, so
            // the two stay consistent.
            PageSelectorViewModel.SelectedNode = _methodExecutionNode;
            _selectedNodeBeforeMethodExecution.IsSelected = false;
            _methodExecutionNode.IsSelected = true;
            IsNavigationEnabled = false;
            // CloseState is held false for as long as the method runs and is set back to true in
            // CloseMethodExecutionPage.
            StandardActions.CloseState = false;
        }

        /// <summary>
        /// Undoes OpenMethodExecutionPage in reverse: it restores the saved page, re-enables
        /// navigation and close, and clears the executing flag last. An end event with no method
        /// open is ignored.
        /// </summary>
        private void CloseMethodExecutionPage()
        {
            if (!IsExecutingMethod)
            {
                return;
            }

            // Returns to the page captured when the method started; the saved reference is not
            // cleared, and the next start overwrites it.
            PageSelectorViewModel.SelectedNode = _selectedNodeBeforeMethodExecution;
            _methodExecutionNode.IsSelected = false;
            _selectedNodeBeforeMethodExecution.IsSelected = true;
            IsNavigationEnabled = true;
            StandardActions.CloseState = true;
            // Cleared only after the restore is done, so a new start event opens the page again
            // with fresh state.
            IsExecutingMethod = false;
        }
    }
}
