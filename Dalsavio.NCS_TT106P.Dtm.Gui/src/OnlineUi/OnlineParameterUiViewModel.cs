/*
 * Builds the online parameter UI as a navigation tree of page nodes, each pairing a view type with
 * a view model, grouped under Monitoring, Device Identification, Configuration, Calibration, Maint
 * and Factory, plus a hidden method execution page. The overridden hooks set up resource
 * translation, the initial upload progress view, the online data source, the page tree and the
 * language choice. Device events arrive in HandleDtmSpecificEvent. Going offline or losing the
 * connection makes every page refresh from the device instance data source, while the start and
 * end of a method execution are moved to the UI thread to switch to the hidden page and back.
 * _methodExecutionNode, _selectedNodeBeforeMethodExecution, IsExecutingMethod and
 * IsNavigationEnabled are the shared state of that switch, so a start event needs
 * CreatePageViewModels to have run first.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.MethodPage;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsCalibration;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsConfiguration.Transducer;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsFactory;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMaint;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring.AlarmStatus.Transducer;
using Dalsavio.NCS_TT106P.Dtm.Gui.Resources;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using SydaRio.DtmManager;
using DtmUiMessages = SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.Controls;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Utils;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// View model for the online mode; it fills the base PageSelector with the page tree and takes
    /// over selection while a device method runs.
    /// </summary>
    public class OnlineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Passes OperationMode.Online to the base; uiFunctionState is handed on unchanged.
        /// </summary>
        public OnlineParameterUiViewModel(IUiFunctionState uiFunctionState)
            : base(uiFunctionState, OperationMode.Online)
        {
            // Navigation starts enabled; only OpenMethodExecutionPage turns it off and only
            // CloseMethodExecutionPage turns it back on.
            _isNavigationEnabled = true;
        }

        /// <summary>
        /// Gets the PageSelectorViewModel.
        /// </summary>
        /// <value>The PageSelectorViewModel.</value>
        public PageSelectorViewModel PageSelectorViewModel
        {
            get
            {
                // Casts the base PageSelector, so a selector of any other type raises
                // InvalidCastException here; every page-building method below goes through this
                // property.
                return (PageSelectorViewModel)PageSelector;
            }
        }

        protected override void CreateResourceTranslators()
        {
            // Translator over the TextResources resx type, built with an empty string as its first
            // argument.
            ResXResourceTranslator resourceTranslator = new ResXResourceTranslator(String.Empty, typeof(TextResources));
            AddResourceTranslator(resourceTranslator);
        }

        protected override void ConfigInitialUpload()
        {
            // Marks the initial upload as needed, then registers the view type and a fresh view
            // model to show while it runs.
            InitialUploadNeeded();
            SetInitialUploadProgressView(typeof(InitialUploadProgressView), new InitialUploadProgressViewModel());
        }

        protected override void InitializeFdtDataSource()
        {
            // Online data source, in line with the Online mode given to the base constructor.
            SetFdtDataSource(Fdt.Dtm.Ui.DataSource.Online);
        }

        protected override void CreatePageViewModels()
        {
            // The call order fixes the order of the six top-level nodes. Monitoring is added first
            // and is the only node built with IsSelected = true, so it is the page shown at start.
            PageSelectorItemViewModel parentNode = AddMonitorPages();
            AddDeviceIdentificationPages();
            AddConfigurationPages();
            AddCalibrationPages();
            AddMaintPages();
            // The Factory root is kept because the hidden method execution page is attached under
            // it.
            PageSelectorItemViewModel factoryPagesParentNode = AddFactoryPages();

            //add hidden methods pages
            var methodExecNode = new PageSelectorItemViewModel(GuiC("MethodExecution"), "MethodExecution", typeof(MethodExecutionPage), new MethodExecutionPageViewModel(), this) { IsSelected = false, Visible = false };
            // The node is built invisible and unselected, so the tree does not offer it, and its
            // title comes from GuiC rather than GuiT. Storing it here lets OpenMethodExecutionPage
            // select it later; until this runs, that method throws.
            _methodExecutionNode = methodExecNode;
            // Attached by the Factory node's Id, so AddFactoryPages must already have added that
            // node.
            PageSelectorViewModel.AddNode(methodExecNode, factoryPagesParentNode.Id);
        }

        /// <summary>
        /// Builds the Monitoring branch and returns its root. Each parent is added before its
        /// children, and the children refer to it through its Id.
        /// </summary>
        protected PageSelectorItemViewModel AddMonitorPages()
        {
            // Branch root and the only node selected at start; IsExpanded shows its children at
            // once.
            var monitoring = new PageSelectorItemViewModel(GuiT("GuiTR_Monitoring"), "Monitoring", typeof(Monitoring), new MonitoringViewModel(), this) { IsSelected = true, IsExpanded = true };
            PageSelectorViewModel.AddNode(monitoring);

            // Display group holding the transducer block page and one page per analog input block.
            var monitoringDisplay = new PageSelectorItemViewModel(GuiT("GuiTR_Display"), "Display", typeof(Display), new DisplayViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDisplay, monitoring.Id);

            var monitoringDisplayTransducerBlock = new PageSelectorItemViewModel(GuiT("GuiTR_TransducerBlock"), "DisplayTransducerBlock", typeof(DisplayTransducerBlock), new DisplayTransducerBlockViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDisplayTransducerBlock, monitoringDisplay.Id);

            // DisplayFunctionBlockAnalogInput serves both blocks. Apart from the title and id, the
            // two nodes differ only in the "1" or "2" passed to the view model.
            var monitoringDisplayFb1 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput1"), "DisplayFunctionBlockAnalogInput1", typeof(DisplayFunctionBlockAnalogInput), new DisplayFunctionBlockAnalogInputViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDisplayFb1, monitoringDisplay.Id);

            var monitoringDisplayFb2 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput2"), "DisplayFunctionBlockAnalogInput2", typeof(DisplayFunctionBlockAnalogInput), new DisplayFunctionBlockAnalogInputViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDisplayFb2, monitoringDisplay.Id);

            // Alarm Status group: a transducer fault branch, then one branch per analog input
            // block.
            var monitoringAiAlarmStatus = new PageSelectorItemViewModel(GuiT("GuiTR_AlarmStatus"), "AlarmStatus", typeof(AiAlarmStatusAlarmStatus), new AiAlarmStatusViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatus, monitoring.Id);

            // The title key GuiTR_TransducerBlock is reused by three nodes in this method
            // (Display, Alarm Status and Device Status), and only their id strings tell them
            // apart.
            var monitoringTransducerFault = new PageSelectorItemViewModel(GuiT("GuiTR_TransducerBlock"), "InputFaultTransducerBlock", typeof(InputFaultTransducerBlock), new InputFaultTransducerBlockViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringTransducerFault, monitoringAiAlarmStatus.Id);

            // Input fault page sits under the transducer fault node, three levels below the
            // Monitoring root, which makes it the deepest Monitoring page.
            var monitoringInputFaultPage = new PageSelectorItemViewModel(GuiT("GuiTR_InputFault"), "InputFaultPage", typeof(InputFaultPage), new InputFaultPageViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringInputFaultPage, monitoringTransducerFault.Id);

            // Block 1 alarm branch. Its six children are added as Overview, Alarm Summary, Upper
            // Limit Alarm, Upper Limit Warning, Lower Limit Warning and Lower Limit Alarm, each
            // view model given "1".
            var monitoringAiAlarmStatusFb1 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput1"), "AlarmStatusFunctionBlockAnalogInput1", typeof(AiAlarmStatusFunctionBlockAnalogInput), new AiAlarmStatusFunctionBlockAnalogInputViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb1, monitoringAiAlarmStatus.Id);

            var monitoringAiAlarmStatusFb1Overview = new PageSelectorItemViewModel(GuiT("GuiTR_Overview"), "AlarmStatusOverview1", typeof(AiOverview), new AiOverviewViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb1Overview, monitoringAiAlarmStatusFb1.Id);

            var monitoringAiAlarmStatusFb1AlarmSummary = new PageSelectorItemViewModel(GuiT("GuiTR_AlarmSummary"), "AlarmStatusAlarmSummary1", typeof(AiAlarmSummary), new AiAlarmSummaryViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb1AlarmSummary, monitoringAiAlarmStatusFb1.Id);

            var monitoringAiAlarmStatusFb1UpperLimitAlarm = new PageSelectorItemViewModel(GuiT("GuiTR_UpperLimitAlarm"), "AlarmStatusUpperLimitAlarm1", typeof(AiUpperLimitAlarm), new AiUpperLimitAlarmViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb1UpperLimitAlarm, monitoringAiAlarmStatusFb1.Id);

            var monitoringAiAlarmStatusFb1UpperLimitWarning = new PageSelectorItemViewModel(GuiT("GuiTR_UpperLimitWarning"), "AlarmStatusUpperLimitWarning1", typeof(AiUpperLimitWarning), new AiUpperLimitWarningViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb1UpperLimitWarning, monitoringAiAlarmStatusFb1.Id);

            var monitoringAiAlarmStatusFb1LowerLimitWarning = new PageSelectorItemViewModel(GuiT("GuiTR_LowerLimitWarning"), "AlarmStatusLowerLimitWarning1", typeof(AiLowerLimitWarning), new AiLowerLimitWarningViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb1LowerLimitWarning, monitoringAiAlarmStatusFb1.Id);

            var monitoringAiAlarmStatusFb1LowerLimitAlarm = new PageSelectorItemViewModel(GuiT("GuiTR_LowerLimitAlarm"), "AlarmStatusLowerLimitAlarm1", typeof(AiLowerLimitAlarm), new AiLowerLimitAlarmViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb1LowerLimitAlarm, monitoringAiAlarmStatusFb1.Id);

            // Block 2 mirrors block 1 line for line, with the same view types, ids ending in 2 and
            // "2" passed to each view model; a page added to one block needs its twin here.
            var monitoringAiAlarmStatusFb2 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput2"), "AlarmStatusFunctionBlockAnalogInput2", typeof(AiAlarmStatusFunctionBlockAnalogInput), new AiAlarmStatusFunctionBlockAnalogInputViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb2, monitoringAiAlarmStatus.Id);

            var monitoringAiAlarmStatusFb2Overview = new PageSelectorItemViewModel(GuiT("GuiTR_Overview"), "AlarmStatusOverview2", typeof(AiOverview), new AiOverviewViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb2Overview, monitoringAiAlarmStatusFb2.Id);

            var monitoringAiAlarmStatusFb2AlarmSummary = new PageSelectorItemViewModel(GuiT("GuiTR_AlarmSummary"), "AlarmStatusAlarmSummary2", typeof(AiAlarmSummary), new AiAlarmSummaryViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb2AlarmSummary, monitoringAiAlarmStatusFb2.Id);

            var monitoringAiAlarmStatusFb2UpperLimitAlarm = new PageSelectorItemViewModel(GuiT("GuiTR_UpperLimitAlarm"), "AlarmStatusUpperLimitAlarm2", typeof(AiUpperLimitAlarm), new AiUpperLimitAlarmViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb2UpperLimitAlarm, monitoringAiAlarmStatusFb2.Id);

            var monitoringAiAlarmStatusFb2UpperLimitWarning = new PageSelectorItemViewModel(GuiT("GuiTR_UpperLimitWarning"), "AlarmStatusUpperLimitWarning2", typeof(AiUpperLimitWarning), new AiUpperLimitWarningViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb2UpperLimitWarning, monitoringAiAlarmStatusFb2.Id);

            var monitoringAiAlarmStatusFb2LowerLimitWarning = new PageSelectorItemViewModel(GuiT("GuiTR_LowerLimitWarning"), "AlarmStatusLowerLimitWarning2", typeof(AiLowerLimitWarning), new AiLowerLimitWarningViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb2LowerLimitWarning, monitoringAiAlarmStatusFb2.Id);

            var monitoringAiAlarmStatusFb2LowerLimitAlarm = new PageSelectorItemViewModel(GuiT("GuiTR_LowerLimitAlarm"), "AlarmStatusLowerLimitAlarm2", typeof(AiLowerLimitAlarm), new AiLowerLimitAlarmViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringAiAlarmStatusFb2LowerLimitAlarm, monitoringAiAlarmStatusFb2.Id);

            // Device Status group with five children: general, physical block, transducer block
            // and the two analog input blocks.
            var monitoringDeviceStatus = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceStatus"), "DeviceStatus", typeof(DeviceStatusDeviceStatus), new DeviceStatusDeviceStatusViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDeviceStatus, monitoring.Id);

            var monitoringDeviceStatusGeneral = new PageSelectorItemViewModel(GuiT("GuiTR_General"), "DeviceStatusGeneral", typeof(DeviceStatusGeneral), new DeviceStatusGeneralViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDeviceStatusGeneral, monitoringDeviceStatus.Id);

            var monitoringDeviceStatusPhysicalBlock = new PageSelectorItemViewModel(GuiT("GuiTR_PhysicalBlock"), "DeviceStatusPhysicalBlock", typeof(DeviceStatusPhysicalBlock), new DeviceStatusPhysicalBlockViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDeviceStatusPhysicalBlock, monitoringDeviceStatus.Id);

            var monitoringDeviceStatusTransducerBlock = new PageSelectorItemViewModel(GuiT("GuiTR_TransducerBlock"), "DeviceStatusTransducerBlock", typeof(DeviceStatusTransducerBlock), new DeviceStatusTransducerBlockViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDeviceStatusTransducerBlock, monitoringDeviceStatus.Id);

            var monitoringDeviceStatusFb1 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput1"), "DeviceStatusFunctionBlockAnalogInput1", typeof(DeviceStatusFunctionBlockAnalogInput), new DeviceStatusFunctionBlockAnalogInputViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDeviceStatusFb1, monitoringDeviceStatus.Id);

            var monitoringDeviceStatusFb2 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput2"), "DeviceStatusFunctionBlockAnalogInput2", typeof(DeviceStatusFunctionBlockAnalogInput), new DeviceStatusFunctionBlockAnalogInputViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(monitoringDeviceStatusFb2, monitoringDeviceStatus.Id);

            // Returned to CreatePageViewModels, which keeps it in a local.
            return monitoring;
        }

        /// <summary>
        /// Device Identification branch: a root expanded at start and six pages directly under it,
        /// none with children of its own.
        /// </summary>
        protected void AddDeviceIdentificationPages()
        {
            var identificationPageNode = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceIdentification"), "DeviceIdentification", typeof(DeviceIdentification), new DeviceIdentificationViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(identificationPageNode);

            var peerIdentificationManufacturerInfoNode = new PageSelectorItemViewModel(GuiT("GuiTR_ManufacturerInfo"), "DeviceIdentificationManufacturerInfo", typeof(DeviceIdentificationManufacturerInfo), new DeviceIdentificationManufacturerInfoViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(peerIdentificationManufacturerInfoNode, identificationPageNode.Id);

            var peerIdentificationSetBlockTag = new PageSelectorItemViewModel(GuiT("GuiTR_SetBlockTag"), "DeviceIdentificationSetBlockTag", typeof(DeviceIdentificationSetBlockTag), new DeviceIdentificationSetBlockTagViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(peerIdentificationSetBlockTag, identificationPageNode.Id);

            var peerIdentificationDescriptorMsgDate = new PageSelectorItemViewModel(GuiT("GuiTR_DescriptorMsgDate"), "DeviceIdentificationDescriptorMsgDate", typeof(DeviceIdentificationDescriptorMsgDate), new DeviceIdentificationDescriptorMsgDateViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(peerIdentificationDescriptorMsgDate, identificationPageNode.Id);

            var peerIdentificationSerialNumbers = new PageSelectorItemViewModel(GuiT("GuiTR_SerialNumbers"), "DeviceIdentificationSerialNumbers", typeof(DeviceIdentificationSerialNumbers), new DeviceIdentificationSerialNumbersViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(peerIdentificationSerialNumbers, identificationPageNode.Id);

            var peerIdentificationDeviceRevisions = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceRevisions"), "DeviceIdentificationDeviceRevisions", typeof(DeviceIdentificationDeviceRevisions), new DeviceIdentificationDeviceRevisionsViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(peerIdentificationDeviceRevisions, identificationPageNode.Id);

            var peerIdentificationCertificatesApprovals = new PageSelectorItemViewModel(GuiT("GuiTR_CertificatesApprovals"), "DeviceIdentificationCertificatesApprovals", typeof(DeviceIdentificationCertificatesApprovals), new DeviceIdentificationCertificatesApprovalsViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(peerIdentificationCertificatesApprovals, identificationPageNode.Id);
        }

        /// <summary>
        /// Configuration branch: the transducer block with its basic and advanced settings, then
        /// one node per analog input block with block mode, basic and advanced settings.
        /// </summary>
        protected void AddConfigurationPages()
        {
            var configurationPageNode = new PageSelectorItemViewModel(GuiT("GuiTR_Configuration"), "Configuration", typeof(OnlineConfiguration), new OnlineConfigurationViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(configurationPageNode);

            // Groups the two transducer settings pages added next.
            var cfgTransducerSelectionNode = new PageSelectorItemViewModel(GuiT("GuiTR_TransducerBlock"), "cfgTransducer", typeof(cfgTransducer), new cfgTransducerViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgTransducerSelectionNode, configurationPageNode.Id);

            var cfgTransBasicSettings = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSettings"), "cfgTransSettings", typeof(transBasicSettings), new transBasicSettingsViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgTransBasicSettings, cfgTransducerSelectionNode.Id);

            var cfgTransAdvancedSettings = new PageSelectorItemViewModel(GuiT("GuiTR_AdvancedSettings"), "cfgTransScalesAndUnits", typeof(transAdvancedSettings), new transAdvancedSettingsViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgTransAdvancedSettings, cfgTransducerSelectionNode.Id);

            // FBAnalogInput and the three settings views below it are shared by both blocks; only
            // the "1"/"2" argument, the titles and the ids differ between the two sets.
            var cfgFB1 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput1"), "FunctionBlockAnalogInput1", typeof(FBAnalogInput), new FunctionBlockAnalogInputViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgFB1, configurationPageNode.Id);

            var cfgFB1_cfgBlockMode = new PageSelectorItemViewModel(GuiT("GuiTR_ConfigBlockMode"), "ConfigBlockModeAI1", typeof(AnalogConfigBlockMode), new AnalogConfigBlockModeViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgFB1_cfgBlockMode, cfgFB1.Id);

            var cfgFB1_cfgBasicSettingsNode = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSettings"), "BasicSettingsAI1", typeof(AnalogBasicSettings), new AnalogBasicSettingsViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgFB1_cfgBasicSettingsNode, cfgFB1.Id);

            var cfgFB1_cfgAdvancedSettingsNode = new PageSelectorItemViewModel(GuiT("GuiTR_AdvancedSettings"), "AdvancedSettingsAI1", typeof(AnalogAdvancedSettings), new AnalogAdvancedSettingsViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgFB1_cfgAdvancedSettingsNode, cfgFB1.Id);

            var cfgFB2 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput2"), "FunctionBlockAnalogInput2", typeof(FBAnalogInput), new FunctionBlockAnalogInputViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgFB2, configurationPageNode.Id);

            var cfgFB2_cfgBlockMode = new PageSelectorItemViewModel(GuiT("GuiTR_ConfigBlockMode"), "ConfigBlockModeAI2", typeof(AnalogConfigBlockMode), new AnalogConfigBlockModeViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgFB2_cfgBlockMode, cfgFB2.Id);

            var cfgFB2_cfgBasicSettingsNode = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSettings"), "BasicSettingsAI2", typeof(AnalogBasicSettings), new AnalogBasicSettingsViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgFB2_cfgBasicSettingsNode, cfgFB2.Id);

            var cfgFB2_cfgAdvancedSettingsNode = new PageSelectorItemViewModel(GuiT("GuiTR_AdvancedSettings"), "AdvancedSettingsAI2", typeof(AnalogAdvancedSettings), new AnalogAdvancedSettingsViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(cfgFB2_cfgAdvancedSettingsNode, cfgFB2.Id);
        }

        /// <summary>
        /// Calibration branch: factory calibration and the Trd1 calibration node sit directly under
        /// the root, and low and high point calibration sit under Trd1.
        /// </summary>
        protected void AddCalibrationPages()
        {
            var onlineCalibration = new PageSelectorItemViewModel(GuiT("GuiTR_Calibration"), "Calibration", typeof(ParamsCalibration.Calibration), new CalibrationViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(onlineCalibration);

            var factoryCalibration = new PageSelectorItemViewModel(GuiT("GuiTR_FactoryCalibration"), "FactoryCalibration", typeof(FactoryCalibration), new FactoryCalibrationViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(factoryCalibration, onlineCalibration.Id);

            // Parent of the two point calibration pages, so it is added before them.
            var onlineCalibrationTrd1Calibration = new PageSelectorItemViewModel(GuiT("GuiTR_cal_trd1"), "Trd1Calibration", typeof(Trd1Calibration), new Trd1CalibrationViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(onlineCalibrationTrd1Calibration, onlineCalibration.Id);

            var onlineCalibrationLowPointCalibration = new PageSelectorItemViewModel(GuiT("GuiTR_LowPointCalibration"), "LowPointCalibration", typeof(LowPointCalibration), new LowPointCalibrationViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(onlineCalibrationLowPointCalibration, onlineCalibrationTrd1Calibration.Id);

            var onlineCalibrationHighPointCalibration = new PageSelectorItemViewModel(GuiT("GuiTR_HighPointCalibration"), "HighPointCalibration", typeof(HighPointCalibration), new HighPointCalibrationViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(onlineCalibrationHighPointCalibration, onlineCalibrationTrd1Calibration.Id);
        }

        /// <summary>
        /// Maint branch: simulation, with one child per analog input block, and write locking.
        /// </summary>
        protected void AddMaintPages()
        {
            var maint = new PageSelectorItemViewModel(GuiT("GuiTR_Maint"), "Maint", typeof(ParamsMaint.Maint), new MaintViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(maint);

            // Simulation is the only node in this class given IsExpanded = false explicitly, so
            // its AI1 and AI2 children stay folded until the user opens it.
            var maintSimulation = new PageSelectorItemViewModel(GuiT("GuiTR_Simulation"), "Simulation", typeof(ParamsMaint.Simulation), new SimulationViewModel(), this) { IsSelected = false, IsExpanded = false };
            PageSelectorViewModel.AddNode(maintSimulation, maint.Id);

            var maintSimulationFB1 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput1"), "SimulationAI1", typeof(SimulationAI), new SimulationAIViewModel("1"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(maintSimulationFB1, maintSimulation.Id);

            var maintSimulationFB2 = new PageSelectorItemViewModel(GuiT("GuiTR_FunctionBlockAnalogInput2"), "SimulationAI2", typeof(SimulationAI), new SimulationAIViewModel("2"), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(maintSimulationFB2, maintSimulation.Id);

            var maintWriteLocking = new PageSelectorItemViewModel(GuiT("GuiTR_WriteLocking"), "WriteLocking", typeof(MaintWriteLocking), new MaintWriteLockingViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(maintWriteLocking, maint.Id);
        }

        /// <summary>
        /// Factory branch with master reset and ident number selection. The root is returned so
        /// CreatePageViewModels can attach the hidden method execution node to it.
        /// </summary>
        protected PageSelectorItemViewModel AddFactoryPages()
        {
            var onlineFactory = new PageSelectorItemViewModel(GuiT("GuiTR_Factory"), "Factory", typeof(ParamsFactory.Factory), new FactoryViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(onlineFactory);

            var onlineFactoryMasterReset = new PageSelectorItemViewModel(GuiT("GuiTR_MasterReset"), "MasterReset", typeof(FactoryMasterReset), new FactoryMasterResetViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(onlineFactoryMasterReset, onlineFactory.Id);

            var onlineFactoryIdentNumberSelect = new PageSelectorItemViewModel(GuiT("GuiTR_IdentNumberSelect"), "IdentNumberSelect", typeof(FactoryIdentNumberSelect), new FactoryIdentNumberSelectViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(onlineFactoryIdentNumberSelect, onlineFactory.Id);

            return onlineFactory;
        }

        protected override void CustomInitialize()
        {
            // Only English is offered: the list holds a single LanguageSelection for the neutral
            // culture "en".
            var languageCollection = new System.Collections.Generic.List<LanguageSelection>
                                         {
                                             new LanguageSelection(new System.Globalization.CultureInfo("en")),
                                         };
            LanguageSelections = new ReadOnlyCollection<LanguageSelection>(languageCollection);
            // Matches the current culture or its parent. A specific culture such as en-US matches
            // "en" through its parent, while de-DE matches neither, because its parent is "de".
            var selectedLanguages = languageCollection.FirstOrDefault(item => item.Culture.Equals(CurrentCulture) || item.Culture.Equals(CurrentCulture.Parent));
            if (selectedLanguages != null)
            {
                SelectedLanguage = selectedLanguages;
            }
            else
            {
                // Fallback for any culture that does not match. With one entry both branches land
                // on English, and either assignment goes through the setter, which applies the
                // culture.
                SelectedLanguage = languageCollection[0];
            }
        }

        /// <summary>
        /// Items for the language picker, set once in CustomInitialize.
        /// </summary>
        public ReadOnlyCollection<LanguageSelection> LanguageSelections { get; private set; }
        /// <summary>
        /// Assigning a language both stores it and applies its culture.
        /// </summary>
        public LanguageSelection SelectedLanguage
        {
            get
            {
                return _selectedLanguage;
            }
            set
            {
                SetProperty(ref _selectedLanguage, value);
                // Runs on every assignment, whatever SetProperty decided, and reads the field just
                // set. The value must therefore not be null, since its Culture is read here.
                SetCulture(_selectedLanguage.Culture);
            }
        }

        /// <summary>
        /// The base handles the batch first, then each message is checked in order. One batch can
        /// carry several messages of the kinds below.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventData in eventMessages)
            {
                // Going offline and an aborted connection are handled alike: each node in the tree
                // with a page view model refreshes its control data from
                // DataSource.DeviceInstance. The walk repeats for every such message, so two of
                // them in one batch refresh all pages twice.
                if (eventData is DtmUiMessages.DtmGoOfflineEventData || eventData is DtmUiMessages.ConnectionAbortedEventData)
                {
                    PageSelectorViewModel.Iterate(
                        (node, state) =>
                            {
                                // Nodes without a page view model are skipped.
                                if (node.PageViewModel != null)
                                {
                                    node.PageViewModel.RefreshControlData(DataSource.DeviceInstance);
                                }
                            });
                }
                else if (eventData is StartExecuteMethodEvent)
                {
                    // Start and end are forwarded separately, and both handlers move their work to
                    // the UI thread.
                    HandleStartExecuteMethodEvent();
                }
                else if (eventData is EndExecuteMethodEvent)
                {
                    HandleEndExecuteMethodEvent();
                }
            }
        }

        /// <summary>
        /// True from OpenMethodExecutionPage until CloseMethodExecutionPage, and checked by both so
        /// a repeated start or end event does nothing.
        /// </summary>
        public bool IsExecutingMethod { get; private set; }
        /// <summary>
        /// Bindable flag, set false while a method executes and raised through SetProperty.
        /// </summary>
        public bool IsNavigationEnabled
        {
            get
            {
                return _isNavigationEnabled;
            }
            set
            {
                SetProperty(ref _isNavigationEnabled, value);
            }
        }

        private void HandleStartExecuteMethodEvent()
        {
            // The page switch goes through RunOnUiThread, so the changes to selection and bound
            // properties happen on the UI thread.
            this.RunOnUiThread(context => OpenMethodExecutionPage());
        }

        private void HandleEndExecuteMethodEvent()
        {
            this.RunOnUiThread(context => CloseMethodExecutionPage());
        }

        /// <summary>
        /// Switches the tree to the hidden method execution page and blocks navigation and closing
        /// until CloseMethodExecutionPage runs.
        /// </summary>
        private void OpenMethodExecutionPage()
        {
            // The node exists only after CreatePageViewModels has run, so a start event before the
            // tree is built ends in FdtOperationFailedException.
            if (_methodExecutionNode == null)
            {
                throw new FdtOperationFailedException("Method execution node is null.");
            }
            // A repeated start while a method already runs is ignored. Otherwise the next line
            // would save the method page itself as the page to return to.
            if (IsExecutingMethod)
            {
                return;
            }
            IsExecutingMethod = true;
            // Saved so CloseMethodExecutionPage can return to it. A node must be selected here, as
            // Monitoring is once the tree is built, because its IsSelected is set right after.
            _selectedNodeBeforeMethodExecution = PageSelectorViewModel.SelectedNode;
            PageSelectorViewModel.SelectedNode = _methodExecutionNode;
            // Both the selector's SelectedNode and the nodes' own IsSelected flags are kept in
            // step, the old node cleared before the method node is set.
            _selectedNodeBeforeMethodExecution.IsSelected = false;
            _methodExecutionNode.IsSelected = true;
            IsNavigationEnabled = false;
            // Closing the UI stays blocked until CloseMethodExecutionPage sets CloseState back to
            // true.
            StandardActions.CloseState = false;
        }

        /// <summary>
        /// Reverses OpenMethodExecutionPage step for step; an end event without a matching start is
        /// ignored.
        /// </summary>
        private void CloseMethodExecutionPage()
        {
            if (!IsExecutingMethod)
            {
                return;
            }
            // Restores the page saved at open. The saved field is not cleared, because the next
            // open overwrites it.
            PageSelectorViewModel.SelectedNode = _selectedNodeBeforeMethodExecution;
            _methodExecutionNode.IsSelected = false;
            _selectedNodeBeforeMethodExecution.IsSelected = true;
            IsNavigationEnabled = true;
            StandardActions.CloseState = true;
            // Cleared last, after selection, navigation and closing are restored, so a later start
            // event can open the page again.
            IsExecutingMethod = false;
        }

        /// <summary>
        /// Backing field of SelectedLanguage, null until CustomInitialize assigns it.
        /// </summary>
        private LanguageSelection _selectedLanguage;
        /// <summary>
        /// Hidden method execution node, set in CreatePageViewModels and null until then.
        /// </summary>
        private IPageSelectorNode _methodExecutionNode;
        /// <summary>
        /// Page that was selected when the method started; written on open and read on close.
        /// </summary>
        private IPageSelectorNode _selectedNodeBeforeMethodExecution;
        /// <summary>
        /// Backing field of IsNavigationEnabled, set true in the constructor.
        /// </summary>
        private bool _isNavigationEnabled;
    }
}
