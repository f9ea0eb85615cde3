/*
 * Builds the online device UI. It registers the text translator, asks for an initial upload with
 * its own progress view, and lets the data source be chosen automatically. It then builds the
 * navigation tree: a dynamic variables root, and a device setup root with nested setup, diagnosis
 * and review pages plus one hidden method execution page. It offers a list of languages and picks
 * one that matches the current culture. DTM events drive the rest: going offline or losing the
 * connection refreshes every page from device values. A method start switches to the hidden page
 * and blocks navigation and closing, and a method end restores the earlier page.
 * `_methodExecutionNode` must be set by `AddDeviceSetupPages` before any method start arrives.
 * `IsExecutingMethod` makes repeated start or end events have no effect.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PvSetup;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.SpecialCurve;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UserUnit;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.Review;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DiagService;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TransmitterReset;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DynamicVariables;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.MethodPage;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.Resources;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.Controls;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Utils;
using PressureViewModel =
    Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Pressure.PressureViewModel;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Pressure;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Temperature;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.SensorInformation;
using LanguageSelection = Dalsavio.NCS_TT105H.Dtm.Gui.LanguageSelection;

#pragma warning disable SA1600 // Elements must be documented. Since the file is in a net framework bracket,
// the documentation is only generated in the net core version.

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// ViewModel for the online user interface.
    /// </summary>
    public class OnlineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Backing field for `SelectedLanguage`; it is written only through that setter, which also
        /// applies the language's culture.
        /// </summary>
        private LanguageSelection _selectedLanguage;
        /// <summary>
        /// Set once in `AddDeviceSetupPages`; `OpenMethodExecutionPage` throws if a method starts
        /// before the page tree has been built.
        /// </summary>
        private IPageSelectorNode _methodExecutionNode;
        /// <summary>
        /// The page that was selected when a method started; `CloseMethodExecutionPage` selects it
        /// again when the method ends.
        /// </summary>
        private IPageSelectorNode _selectedNodeBeforeMethodExecution;
        /// <summary>
        /// Backing field for `IsNavigationEnabled`; false only while the method execution page is
        /// shown.
        /// </summary>
        private bool _isNavigationEnabled;

        /// <summary>
        /// Initializes a new instance of the <see cref="OnlineParameterUiViewModel"/> class.
        /// </summary>
        /// <param name="uiFunctionState"> The UI functionState associated with this ViewModel.</param>
        public OnlineParameterUiViewModel([NotNull] IUiFunctionState uiFunctionState)
            : base(uiFunctionState, OperationMode.Online)
        {
            // Navigation starts enabled; only `OpenMethodExecutionPage` turns it off, and
            // `CloseMethodExecutionPage` turns it back on.
            IsNavigationEnabled = true;
        }

        /// <inheritdoc/>
        public new PageSelectorViewModel PageSelectorViewModel => ((PageSelectorViewModel)PageSelector);

        /// <inheritdoc/>
        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1120: Do not use Comments in constructors", Justification = "Resources to translate comments.")]
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1121: Avoid usage of inbuild aliases", Justification = "Need to override this method.")]
        protected override void CreateResourceTranslators()
        {
            // Registers a translator over `TextResources` with an empty resx directory, so this
            // UI's text lookups can draw on those resources.
            var textTranslator = new ResXResourceTranslator(resxDir: string.Empty, typeof(TextResources));
            AddResourceTranslator(textTranslator);
        }

        /// <inheritdoc/>
        protected override void ConfigInitialUpload()
        {
            // Marks that an initial upload from the device is needed and sets the view and view
            // model shown while it runs.
            InitialUploadNeeded();
            SetInitialUploadProgressView(
                typeof(InitialUploadProgressView),
                new InitialUploadProgressViewModel());
        }

        /// <inheritdoc/>
        protected override void InitializeFdtDataSource()
        {
            // Lets the framework choose the data source automatically rather than fixing it to one
            // source.
            SetFdtDataSource(Fdt.Dtm.Ui.DataSource.Automatic);
        }

        /// <inheritdoc/>
        protected override void CreatePageViewModels()
        {
            // The dynamic variables root is added before the device setup tree.
            // `AddDeviceSetupPages` also stores the hidden method page that the method events
            // switch to.
            AddDynamicVariablesPages();
            AddDeviceSetupPages();
        }

        /// <summary>
        /// Adds dynamic variables pages.
        /// </summary>
        protected void AddDynamicVariablesPages()
        {
            // The `MenuID` instance supplies the menu ID used as the node ID.
            var menuIdOnline = new Shared.MenuID.MenuID();
            // The node is expanded but not selected; the device setup node is the one selected at
            // start.
            var onlineDynamicVariablesNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_DynamicVariables"),
                menuIdOnline.online_dynamic_variables,
                typeof(DynamicVariablesUi),
                new DynamicVariablesViewModel(),
                this)
            { IsSelected = false, IsExpanded = true, };

            // A null parent ID adds the node at the top level rather than under another node.
            PageSelectorViewModel.AddNode(onlineDynamicVariablesNode, null);
        }

        /// <summary>
        /// Adds device setup pages.
        /// </summary>
        protected void AddDeviceSetupPages()
        {
            // A separate `MenuID` instance supplies the IDs for every node in the device setup
            // tree.
            var menuIdOnline = new Shared.MenuID.MenuID();
            // This is the only node created with `IsSelected = true`, so device setup is the page
            // shown first.
            var onlineDeviceSetupNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_DeviceSetup"),
                menuIdOnline.online_device_setup,
                typeof(DeviceSetupUi),
                new DeviceSetupViewModel(),
                this)
            { IsSelected = true, IsExpanded = true, };

            PageSelectorViewModel.AddNode(onlineDeviceSetupNode, null);

            // The method execution node uses `GuiC` and the literal ID "MethodExecution" instead
            // of a `MenuID` entry. `Visible = false` keeps it out of the tree; it is only reached
            // through `OpenMethodExecutionPage`.
            var methodExecutionNode = new PageSelectorItemViewModel(
                GuiC("MethodExecution"),
                "MethodExecution",
                typeof(MethodExecutionPage),
                new MethodExecutionPageViewModel(),
                this)
            { IsSelected = false, Visible = false };

            // Kept so the start and end method handlers can switch to and from this node.
            _methodExecutionNode = methodExecutionNode;

            // Each `AddNode` call passes the parent's Id, so a parent must always be added before
            // its children.
            PageSelectorViewModel.AddNode(methodExecutionNode, onlineDeviceSetupNode.Id);

            // Process variables page, a direct child of device setup.
            var onlineProcessVariablesNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_ProcessVariables"),
                menuIdOnline.online_process_variables,
                typeof(ProcessVariablesUi),
                new ProcessVariablesViewModel(),
                this)
            { IsSelected = false, IsExpanded = true, };

            PageSelectorViewModel.AddNode(onlineProcessVariablesNode, onlineDeviceSetupNode.Id);

            // Diagnosis/service node; calibration and transmitter reset are added beneath it.
            var onlineDiagServiceNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_DiagService"),
                menuIdOnline.online_diag_service,
                typeof(DiagServiceUi),
                new DiagServiceViewModel(),
                this)
            { IsSelected = false, IsExpanded = true, };

            PageSelectorViewModel.AddNode(onlineDiagServiceNode, onlineDeviceSetupNode.Id);

            // Calibration types are named through their namespace path, because that namespace is
            // not imported by a using directive.
            var onlineCalibratioNode = new PageSelectorItemViewModel(
               GuiT("GuiTR_Calibration"),
               menuIdOnline.online_calibration,
               typeof(DeviceSetup.DiagService.Calibration.CalibrationUi),
               new DeviceSetup.DiagService.Calibration.CalibrationViewModel(),
               this)
            { IsSelected = false, IsExpanded = true, };

            PageSelectorViewModel.AddNode(onlineCalibratioNode, onlineDiagServiceNode.Id);

            // Transmitter reset, the second child of the diagnosis/service node.
            var onlineTransmitterResetNode = new PageSelectorItemViewModel(
               GuiT("GuiTR_TransmitterReset"),
               menuIdOnline.online_transmitter_reset,
               typeof(TransmitterResetUi),
               new TransmitterResetViewModel(),
               this)
            { IsSelected = false, IsExpanded = true, };

            PageSelectorViewModel.AddNode(onlineTransmitterResetNode, onlineDiagServiceNode.Id);

            // Basic setup node; PV setup, special curve and device information are its children.
            // Those three leaves don't set `IsExpanded`.
            var onlineBasicSetupNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_BasicSetup"),
                menuIdOnline.online_basic_setup,
                typeof(DeviceSetup.BasicSetup.BasicSetupUi),
                new DeviceSetup.BasicSetup.BasicSetupViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineBasicSetupNode, onlineDeviceSetupNode.Id);

            // PV setup page under basic setup.
            var onlinePVSetupNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_PvSetup"),
                menuIdOnline.online_pv_setup,
                typeof(PvSetupUi),
                new PvSetupViewModel(),
                this)
            { IsSelected = false };

            PageSelectorViewModel.AddNode(onlinePVSetupNode, onlineBasicSetupNode.Id);

            // Special curve page under basic setup.
            var onlineSpecialCurveNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_SpecialCurve"),
                menuIdOnline.online_special_curve,
                typeof(SpecialCurveUi),
                new SpecialCurveViewModel(),
                this)
            { IsSelected = false };

            PageSelectorViewModel.AddNode(onlineSpecialCurveNode, onlineBasicSetupNode.Id);

            // Device information page under basic setup.
            var onlineDeviceInformationNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_DeviceInformation"),
                menuIdOnline.online_device_info,
                typeof(DeviceInformationUi),
                new DeviceInformationViewModel(),
                this)
            { IsSelected = false };

            PageSelectorViewModel.AddNode(onlineDeviceInformationNode, onlineBasicSetupNode.Id);

            // Detailed setup node; sensor, signal condition, LCD setup and output condition hang
            // beneath it.
            var onlineDetailedSetupNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_DetailedSetup"),
                menuIdOnline.online_detailed_setup,
                typeof(DetailedSetupUi),
                new DetailedSetupViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineDetailedSetupNode, onlineDeviceSetupNode.Id);

            // Sensor node; pressure, temperature and sensor information pages are its children.
            var onlineSensorNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_Sensor"),
                menuIdOnline.online_sensor,
                typeof(DeviceSetup.DetailedSetup.Sensor.SensorUi),
                new DeviceSetup.DetailedSetup.Sensor.SensorViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineSensorNode, onlineDetailedSetupNode.Id);

            // `PressureViewModel` resolves through the using alias to the type in the
            // `Sensor.Pressure` namespace.
            var onlinePressureInformationNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_PressureInfo"),
                menuIdOnline.online_pressure_information,
                typeof(PressureUi),
                new PressureViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlinePressureInformationNode, onlineSensorNode.Id);

            // Temperature page under sensor.
            var onlineTemperatureNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_TemperatureInfo"),
                menuIdOnline.online_temperature_information,
                typeof(TemperatureUi),
                new TemperatureViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineTemperatureNode, onlineSensorNode.Id);

            // The view type here is `SensorInformation` itself, not a type ending in Ui like the
            // other pages.
            var onlineSensorInformationNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_SensorInformation"),
                menuIdOnline.online_sensor_information,
                typeof(SensorInformation),
                new SensorInformationViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineSensorInformationNode, onlineSensorNode.Id);

            // Signal condition page under detailed setup.
            var onlineSignalConditionNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_SignalCondition"),
                menuIdOnline.online_signal_condition,
                typeof(SignalConditionUi),
                new SignalConditionViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineSignalConditionNode, onlineDetailedSetupNode.Id);

            // LCD setup node; the user unit page is its only child.
            var onlineLcdSetupNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_LcdSetup"),
                menuIdOnline.online_lcd_setup,
                typeof(LcdSetupUi),
                new LcdSetupViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineLcdSetupNode, onlineDetailedSetupNode.Id);

            // User unit page under LCD setup.
            var onlineUserUnitNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_UserUnit"),
                menuIdOnline.online_user_unit,
                typeof(UserUnitUi),
                new UserUnitViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineUserUnitNode, onlineLcdSetupNode.Id);

            // Output condition node; analog output and HART output are its children.
            var onlineOutputConditionNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_OutputCondition"),
                menuIdOnline.online_output_condition,
                typeof(OutputConditionUi),
                new OutputConditionViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineOutputConditionNode, onlineDetailedSetupNode.Id);

            // Analog output page under output condition, not expanded.
            var onlineAnalogOutputNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_AnalogOutput"),
                menuIdOnline.online_analog_output,
                typeof(AnalogOutputUi),
                new AnalogOutputViewModel(),
                this)
            { IsSelected = false };

            PageSelectorViewModel.AddNode(onlineAnalogOutputNode, onlineOutputConditionNode.Id);

            // HART output page under output condition, not expanded.
            var onlineHartOutputNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_HartOutput"),
                menuIdOnline.online_hart_output,
                typeof(HartOutputUi),
                new HartOutputViewModel(),
                this)
            { IsSelected = false };

            PageSelectorViewModel.AddNode(onlineHartOutputNode, onlineOutputConditionNode.Id);

            // Review page, the last child added under device setup.
            var onlineReviewNode = new PageSelectorItemViewModel(
                GuiT("GuiTR_Review"),
                menuIdOnline.online_review,
                typeof(ReviewUi),
                new ReviewViewModel(),
                this)
            { IsSelected = false, IsExpanded = true };

            PageSelectorViewModel.AddNode(onlineReviewNode, onlineDeviceSetupNode.Id);
        }

        /// <inheritdoc/>
        protected override void CustomInitialize()
        {
            // Offers English, Simplified Chinese (zh-CN) and Russian; the first entry, English, is
            // the fallback.
            List<LanguageSelection> languages = [new(new CultureInfo("en")), new(new CultureInfo("zh-CN")), new(new CultureInfo("ru"))];
            LanguageSelections = new ReadOnlyCollection<LanguageSelection>(languages);

            // Takes the first entry equal to the current culture or its parent. For example,
            // "ru-RU" has parent "ru" and picks Russian; "zh-CN" matches exactly; "de-DE" matches
            // nothing and falls through to English.
            var current = languages.FirstOrDefault(item =>
                item.Culture.Equals(CurrentCulture) || item.Culture.Equals(CurrentCulture.Parent));
            if (current is not null)
            {
                SelectedLanguage = current;
            }
            else
            {
                // No match, so English is used as the default.
                SelectedLanguage = languages[0];
            }
        }

        /// <summary>
        /// Gets the language selections which are available for the user. The readonly collection is initialized in CustomInitialize.
        /// </summary>
        public ReadOnlyCollection<LanguageSelection> LanguageSelections
        {
            // Null until `CustomInitialize` runs, which fills it once with the three languages.
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the selected tranlation language.
        /// </summary>
        public LanguageSelection SelectedLanguage
        {
            get => _selectedLanguage;
            set
            {
                // The value is read on the next line, so it must not be null.
                SetProperty(ref _selectedLanguage, value);
                // The culture is applied on every assignment, even when `SetProperty` finds the
                // value unchanged.
                SetCulture(_selectedLanguage.Culture);
            }
        }

        /// <inheritdoc />
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base class handles the messages first; the handling below only adds this UI's
            // reactions.
            base.HandleDtmSpecificEvent(eventMessages);

            // Messages are handled in list order, so a start and an end in the same list open and
            // then close the method page.
            foreach (var message in eventMessages)
            {
                // Ui refresh according event type
                if (message is DtmGoOfflineEventData or ConnectionAbortedEventData)
                {
                    // Going offline or losing the connection makes every page reload its controls
                    // with `DataSource.DeviceValue`. Nodes without a page view model are skipped,
                    // and the state argument is null.
                    PageSelectorViewModel.Iterate(
                        (node, state) =>
                        {
                            if (node.PageViewModel != null)
                            {
                                node.PageViewModel.RefreshControlData(DataSource.DeviceValue);
                            }
                        },
                        null);
                }
                else if (message is StartExecuteMethodEvent)
                {
                    // A method has started: show the method execution page.
                    HandleStartExecuteMethodEvent();
                }
                else if (message is EndExecuteMethodEvent)
                {
                    // A method has ended: clear the method flag and restore the earlier page.
                    HandleEndExecuteMethodEvent();
                }
            }
        }

        /// <summary>
        /// Gets whether a method is currently being executed.
        /// </summary>
        public bool IsExecutingMethod { get; private set; } = false;

        /// <summary>
        /// Gets or sets whether the navigation is enabled.
        /// </summary>
        public bool IsNavigationEnabled
        {
            // Bound state; `SetProperty` raises the change notification when the value differs.
            get => _isNavigationEnabled;
            set => SetProperty(ref _isNavigationEnabled, value);
        }

        private void HandleStartExecuteMethodEvent()
        {
            // The page switch is queued through `RunOnUiThread` so that selection and navigation
            // properties change on the UI thread.
            this.RunOnUiThread(_ => OpenMethodExecutionPage());
        }

        private void HandleEndExecuteMethodEvent()
        {
            // The method buttons of the pages start no method while a method runs; it has ended.
            Shared.Constants.bMethodFlg = false;
            // The flag above is cleared immediately on the calling thread; only the page switch is
            // queued to the UI thread.
            this.RunOnUiThread(_ => CloseMethodExecutionPage());
        }

        private void OpenMethodExecutionPage()
        {
            // The node exists only after `AddDeviceSetupPages` has run.
            if (_methodExecutionNode == null)
            {
                throw new FdtOperationFailedException("Method execution node is null.");
            }

            // A second start while a method runs is ignored, so the saved page is not overwritten
            // by the method page.
            if (IsExecutingMethod)
            {
                return;
            }

            // Set before switching pages, so any later start event returns early at the check
            // above.
            IsExecutingMethod = true;

            // Saved so `CloseMethodExecutionPage` can return the user to this page.
            _selectedNodeBeforeMethodExecution = PageSelectorViewModel.SelectedNode;

            // Select the Method Execution page
            PageSelectorViewModel.SelectedNode = _methodExecutionNode;
            // The `IsSelected` flags on both nodes are updated by hand in addition to
            // `SelectedNode`, so the two nodes' states match the switch.
            _selectedNodeBeforeMethodExecution.IsSelected = false;
            _methodExecutionNode.IsSelected = true;

            // Disable navigation
            IsNavigationEnabled = false;

            // Prevent the GUI from being closed while a method is executing
            StandardActions.CloseState = false;
        }

        private void CloseMethodExecutionPage()
        {
            // An end with no matching start does nothing; this also avoids using a saved node that
            // was never set.
            if (!IsExecutingMethod)
            {
                return;
            }

            // Reset the selected node to the node before the method execution
            PageSelectorViewModel.SelectedNode = _selectedNodeBeforeMethodExecution;
            // Reverses the selection flags set in `OpenMethodExecutionPage`.
            _methodExecutionNode.IsSelected = false;
            _selectedNodeBeforeMethodExecution.IsSelected = true;

            // Enable navigation
            IsNavigationEnabled = true;

            // Enable the GUI to be closed after the method execution has ended
            StandardActions.CloseState = true;

            // Cleared last, so a new start is only accepted once the earlier page, navigation and
            // closing have been restored.
            IsExecutingMethod = false;
        }
    }
}
