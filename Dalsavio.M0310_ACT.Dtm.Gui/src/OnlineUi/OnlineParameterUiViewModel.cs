/*
 * Online device-configuration screen for a DTM: it builds the tree of navigable pages, configures
 * an initial upload from the device, chooses the UI language, and reacts to DTM events. Page
 * creation happens once, when the UI frame is created. It also stores the hidden method-execution
 * node that the method start and end handlers later switch to. Go-offline and connection-aborted
 * events refresh every page from the cache. Go-online events refresh from the cache on the first
 * occasion, then refresh the selected pages from the device unless an initial upload is running.
 * The initial-upload hooks set the upload flag under a shared lock, and the event handler reads it
 * under the same lock. Method start and end events are posted to the UI thread. They swap the
 * selected page, disable navigation and the close actions while a method runs, and restore them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.Controls;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Utils;
using System.Collections.ObjectModel;
using System.Globalization;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.PvSetup;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.ActuatorVariables;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorConfiguration;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorOperation;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.PvRange;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable0;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable1;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable2;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable3;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable4;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable5;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.Review;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DynamicVariables;
using Dalsavio.M0310_ACT.Dtm.Gui.Resources;
using Dalsavio.G0310.Dtm.Shared.MenuID;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.Status;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.CoilsTest;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.RegistersTest;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.FactoryReset;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup;
using Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.MethodPage;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// View model for the online parameter UI, created with OperationMode.Online; owns the page
    /// tree, language selection, navigation-enabled state and method-execution mode.
    /// </summary>
    public class OnlineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Sets the initial state only; pages are not built here, because the UI culture is not yet
        /// available.
        /// </summary>
        public OnlineParameterUiViewModel(IUiFunctionState uiFunctionState)
            : base(uiFunctionState, OperationMode.Online)
        {
            // Navigation starts enabled; it is turned off only while a method executes and back on
            // when it ends.
            IsNavigationEnabled = true;
            // No initial upload is in progress until OnStartingInitialUpload sets this flag.
            _initialUploadInProgress = false;
            // The first go-online event uses this flag to do a one-time cache refresh of all
            // pages.
            _firstTimePageLoaded = true;
            // Shared guard for _initialUploadInProgress, which the upload hooks write and the
            // event handler reads.
            _lock = new object();
        }

        //...............................................................................................
        public PageSelectorViewModel PageSelectorViewModel
        {
            // Typed view of the base PageSelector; the cast throws InvalidCastException if the
            // base supplies any other selector type.
            get { return (PageSelectorViewModel)PageSelector; }
        }

        //...............................................................................................
        /// <summary>
        /// Creates the resource translators for all supported languages.
        /// Use this to create the resource translators that are needed by the DTM. The created
        /// resource translator is added into a global store and needs only to be created once per DTM.
        /// </summary>
        /// <remarks>
        /// Avoid storing references to the created resource translators, because it will increase the memory usage
        /// drastically, if there are many loaded device instances at the same time.
        /// </remarks>
        protected override void CreateResourceTranslators()
        {
            // Registers a translator backed by the TextResources type; GuiT lookups in the
            // page-building methods depend on it.
            var translator = new ResXResourceTranslator("", typeof(TextResources));
            AddResourceTranslator(translator);
        }

        //...............................................................................................
        /// <summary>
        /// Called when UI frame is created.
        /// Override this to populate <see cref="IDtmUiViewModel.PageSelector" /> with every
        /// <see cref="IPageSelectorNode" /> that your Ui has. Do not populate the page selector list in the constructor
        /// as the <see cref="IDtmUiViewModel.UiCulture" /> property value is not guaranteed to be
        /// available during Initialization. Once the page selector is populated the selected
        /// page node is created.
        /// </summary>
        protected override void CreatePageViewModels()
        {
            // Dynamic variables are added first as their own root node, ahead of the device setup
            // tree.
            AddDynamicVariablesPages();

            // Builds the device setup hierarchy and records the hidden method-execution node that
            // the method handlers need.
            AddDeviceSetupPages();
        }

        //...............................................................................................
        protected void AddDynamicVariablesPages()
        {
            // MenuID supplies the identifier that each page node is registered under.
            var menuId = new MenuID();
            //   
            // --- Online menu
            //
            PageSelectorItemViewModel node
                = new PageSelectorItemViewModel(GuiT("GuiTR_DynamicVariables"), menuId.online_dynamic_variables,
                    typeof(DynamicVariablesUi), new DynamicVariablesViewModel(), this)
                {
                    IsSelected = false,
                    IsExpanded = true
                };
            // No parent id is given, so this node is added at the top level; it is not selected,
            // leaving the device setup root as the initially selected page.
            PageSelectorViewModel.AddNode(node);
        }

        /// <summary>
        /// Builds the device setup tree one node at a time. Each child is attached to a previously
        /// added parent by that parent's Id, so each parent must be added before its children. The
        /// local variable node is reused, and the parents that are still needed are kept in their
        /// own variables.
        /// </summary>
        protected void AddDeviceSetupPages()
        {
            // MenuID provides the menu identifier for every node in this tree.
            var menuId = new MenuID();

            // Reused for every node; AddNode is called before the next assignment, so nothing is
            // lost.
            PageSelectorItemViewModel node;
            //
            // -- DeviceSetup
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceSetup"), menuId.online_device_setup,
                typeof(DeviceSetupUi), new DeviceSetupViewModel(), this)
            {
                IsSelected = true,
                IsExpanded = true
            };
            // Added as a root node; it is the only node in this method created with IsSelected =
            // true, so it is the page shown first.
            PageSelectorViewModel.AddNode(node);

            // Kept because node is overwritten below; ProcessVariables, DiagService, BasicSetup,
            // DetailedSetup, Review and the method-execution node all hang under it.
            PageSelectorItemViewModel parentNode = node;
            //
            // -- -- ProcessVariables
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_ProcessVariables"), menuId.online_process_variables,
                typeof(ProcessVariablesUi), new ProcessVariablesViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // ProcessVariables is a direct child of DeviceSetup.
            PageSelectorViewModel.AddNode(node, parentNode.Id);
            //
            // -- -- DiagService
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DiagService"), menuId.online_diag_service,
                typeof(DiagServiceUi), new DiagServiceViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // DiagService is another direct child of DeviceSetup.
            PageSelectorViewModel.AddNode(node, parentNode.Id);
            // Saved so that TestDevice and FactoryReset can both be attached to DiagService.
            PageSelectorItemViewModel diagServiceParentNode = node;
            //
            // -- -- -- TestDevice
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_TestDevice"), menuId.online_test_device,
                typeof(TestDeviceUi), new TestDeviceViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // TestDevice sits under DiagService.
            PageSelectorViewModel.AddNode(node, diagServiceParentNode.Id);
            // Parent for the three test pages that follow: Status, CoilsTest and RegistersTest.
            PageSelectorItemViewModel testDeviceNode = node;
            //
            // -- -- -- -- Status
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_Status"), menuId.online_status,
                typeof(StatusUi), new StatusViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Status is the first child of TestDevice.
            PageSelectorViewModel.AddNode(node, testDeviceNode.Id);
            //
            // -- -- -- -- CoilsTest
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_CoilsTest"), menuId.online_coils_test,
                typeof(CoilsTestUi), new CoilsTestViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // CoilsTest is a sibling of Status under TestDevice.
            PageSelectorViewModel.AddNode(node, testDeviceNode.Id);
            //
            // -- -- -- -- RegistersTest
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_RegistersTest"), menuId.online_registers_test,
                typeof(RegistersTestUi), new RegistersTestViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // RegistersTest completes the TestDevice group.
            PageSelectorViewModel.AddNode(node, testDeviceNode.Id);

            //
            // -- -- -- FactoryReset
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_FactoryReset"), menuId.online_factory_reset,
                typeof(FactoryResetUi), new FactoryResetViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // FactoryReset is attached to DiagService, not TestDevice, so it appears as a sibling
            // of TestDevice.
            PageSelectorViewModel.AddNode(node, diagServiceParentNode.Id);

            //
            // -- -- BasicSetup
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSetup"), menuId.online_basic_setup,
                typeof(BasicSetupUi), new BasicSetupViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // BasicSetup returns to the DeviceSetup level.
            PageSelectorViewModel.AddNode(node, parentNode.Id);

            // Parent for PvSetup and DeviceInformation.
            PageSelectorItemViewModel basicSetupNode = node;
            //
            // -- -- -- PvSetup
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_PvSetup"), menuId.online_pv_setup,
                typeof(PvSetupUi), new PvSetupViewModel(), this)
            {
                IsSelected = false
            };
            // Unlike most nodes, PvSetup does not set IsExpanded, so it keeps the
            // PageSelectorItemViewModel default.
            PageSelectorViewModel.AddNode(node, basicSetupNode.Id);
            //
            // -- -- -- DeviceInformation
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceInformation"), menuId.online_device_info,
                typeof(DeviceInformationUi), new DeviceInformationViewModel(), this)
            {
                IsSelected = false
            };
            // DeviceInformation is the second and last child of BasicSetup and also leaves
            // IsExpanded at its default.
            PageSelectorViewModel.AddNode(node, basicSetupNode.Id);
            //
            // -- -- DetailedSetup
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DetailedSetup"), menuId.online_detailed_setup,
                typeof(DetailedSetupUi), new DetailedSetupViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // DetailedSetup is a direct child of DeviceSetup and the parent of Sensor, Modbus,
            // ActuatorVariables, SignalCondition and OutputCondition.
            PageSelectorViewModel.AddNode(node, parentNode.Id);

            // Kept so that each DetailedSetup group can be attached after its own subtree is
            // built.
            PageSelectorItemViewModel detailedSetupNode = node;
            //
            // -- -- -- Sensor
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor"), menuId.online_sensor,
                typeof(SensorUi), new SensorViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Sensor is the first group under DetailedSetup.
            PageSelectorViewModel.AddNode(node, detailedSetupNode.Id);

            // Parent for the six Sensor device-variable pages.
            PageSelectorItemViewModel sensorNode = node;
            //
            // -- -- -- -- DeviceVariable0
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable0"), menuId.online_device_0,
                typeof(DeviceVariable0Ui), new DeviceVariable0ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Uses the Sensor-namespace DeviceVariable0 types imported by the using directives,
            // and the id online_device_0. The Modbus page with the same label uses
            // online_device_variable_0, so the two ids differ.
            PageSelectorViewModel.AddNode(node, sensorNode.Id);
            //
            // -- -- -- -- DeviceVariable1
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable1"), menuId.online_device_1,
                typeof(DeviceVariable1Ui), new DeviceVariable1ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Same pattern as DeviceVariable0: Sensor-namespace types with the id online_device_1.
            PageSelectorViewModel.AddNode(node, sensorNode.Id);
            //
            // -- -- -- -- DeviceVariable2
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable2"), menuId.online_device_2,
                typeof(DeviceVariable2Ui), new DeviceVariable2ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Sensor DeviceVariable2, registered under online_device_2.
            PageSelectorViewModel.AddNode(node, sensorNode.Id);
            //
            // -- -- -- -- DeviceVariable3
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable3"), menuId.online_device_3,
                typeof(DeviceVariable3Ui), new DeviceVariable3ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Sensor DeviceVariable3, registered under online_device_3.
            PageSelectorViewModel.AddNode(node, sensorNode.Id);
            //
            // -- -- -- -- DeviceVariable4
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable4"), menuId.online_device_4,
                typeof(DeviceVariable4Ui), new DeviceVariable4ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Sensor DeviceVariable4, registered under online_device_4.
            PageSelectorViewModel.AddNode(node, sensorNode.Id);
            //
            // -- -- -- -- DeviceVariable5
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable5"), menuId.online_device_5,
                typeof(DeviceVariable5Ui), new DeviceVariable5ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Sensor DeviceVariable5 is the last Sensor child.
            PageSelectorViewModel.AddNode(node, sensorNode.Id);
            //
            // -- -- -- Modbus
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_Modbus"), menuId.online_modbus,
                typeof(ModbusUi), new ModbusViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Modbus is the second group under DetailedSetup.
            PageSelectorViewModel.AddNode(node, detailedSetupNode.Id);

            // Parent for ModbusVariables, DeviceStatus, PvRange and the six Modbus device-variable
            // pages.
            PageSelectorItemViewModel modbusNode = node;

            //
            // -- -- -- -- Modbus Variables
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_ModbusVariables"), menuId.online_modbus_variables,
                typeof(ModbusVariablesUi), new ModbusVariablesViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // ModbusVariables is the first Modbus child.
            PageSelectorViewModel.AddNode(node, modbusNode.Id);

            //
            // -- -- -- -- DeviceStatus
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceStatus"), menuId.online_device_status,
                typeof(DeviceStatusUi), new DeviceStatusViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // DeviceStatus under Modbus.
            PageSelectorViewModel.AddNode(node, modbusNode.Id);
            //
            // -- -- -- -- PvRange
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_PvRange"), menuId.online_pv_range,
                typeof(PvRangeUi), new PvRangeViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // PvRange under Modbus; the device-variable pages follow it.
            PageSelectorViewModel.AddNode(node, modbusNode.Id);

            //
            // -- -- -- -- DeviceVariable0
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable0"), menuId.online_device_variable_0,
                typeof(Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0.DeviceVariable0Ui), new Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0.DeviceVariable0ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // The type names are fully qualified because the Sensor namespaces imported above
            // declare classes with the same names. The short names would resolve to the Sensor
            // pages or be ambiguous.
            PageSelectorViewModel.AddNode(node, modbusNode.Id);
            //
            // -- -- -- -- DeviceVariable1
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable1"), menuId.online_device_variable_1,
                typeof(Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1.DeviceVariable1Ui), new Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1.DeviceVariable1ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Modbus DeviceVariable1, fully qualified for the same reason, with id
            // online_device_variable_1.
            PageSelectorViewModel.AddNode(node, modbusNode.Id);
            //
            // -- -- -- -- DeviceVariable2
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable2"), menuId.online_device_variable_2,
                typeof(Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable2.DeviceVariable2Ui), new Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable2.DeviceVariable2ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Modbus DeviceVariable2, id online_device_variable_2.
            PageSelectorViewModel.AddNode(node, modbusNode.Id);
            //
            // -- -- -- -- DeviceVariable3
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable3"), menuId.online_device_variable_3,
                typeof(Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable3.DeviceVariable3Ui), new Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable3.DeviceVariable3ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Modbus DeviceVariable3, id online_device_variable_3.
            PageSelectorViewModel.AddNode(node, modbusNode.Id);
            //
            // -- -- -- -- DeviceVariable4
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable4"), menuId.online_device_variable_4,
                typeof(Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable4.DeviceVariable4Ui), new Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable4.DeviceVariable4ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Modbus DeviceVariable4, id online_device_variable_4.
            PageSelectorViewModel.AddNode(node, modbusNode.Id);
            //
            // -- -- -- -- DeviceVariable5
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceVariable5"), menuId.online_device_variable_5,
                typeof(Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5.DeviceVariable5Ui), new Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5.DeviceVariable5ViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Modbus DeviceVariable5 is the last Modbus child.
            PageSelectorViewModel.AddNode(node, modbusNode.Id);

            //
            // -- -- -- ActuatorVariables
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_ActuatorVariables"), menuId.online_actuator_variables,
                typeof(ActuatorVariablesUi), new ActuatorVariablesViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // ActuatorVariables is the third group under DetailedSetup.
            PageSelectorViewModel.AddNode(node, detailedSetupNode.Id);

            // Parent for ActuatorConfiguration and ActuatorOperation.
            PageSelectorItemViewModel actuatorVariablesNode = node;

            //
            // -- -- -- -- ActuatorConfiguration
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_ActuatorConfiguration"), menuId.online_actuator_configuration,
                typeof(ActuatorConfigurationUi), new ActuatorConfigurationViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // ActuatorConfiguration under ActuatorVariables.
            PageSelectorViewModel.AddNode(node, actuatorVariablesNode.Id);
            //
            // -- -- -- -- ActuatorOperation
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_ActuatorOperation"), menuId.online_actuator_operation,
                typeof(ActuatorOperationUi), new ActuatorOperationViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // ActuatorOperation under ActuatorVariables.
            PageSelectorViewModel.AddNode(node, actuatorVariablesNode.Id);

            //
            // -- -- -- SignalCondition
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_SignalCondition"), menuId.online_signal_condition,
                typeof(SignalConditionUi), new SignalConditionViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // SignalCondition is a leaf directly under DetailedSetup.
            PageSelectorViewModel.AddNode(node, detailedSetupNode.Id);
            //
            // -- -- -- OutputCondition
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_OutputCondition"), menuId.online_output_condition,
                typeof(OutputConditionUi), new OutputConditionViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // OutputCondition is the last group under DetailedSetup.
            PageSelectorViewModel.AddNode(node, detailedSetupNode.Id);

            // Parent for HartOutput.
            PageSelectorItemViewModel outputConditionNode = node;
            //
            // -- -- -- -- HartOutput
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_HartOutput"), menuId.online_hart_output,
                typeof(HartOutputUi), new HartOutputViewModel(), this)
            {
                IsSelected = false
            };
            // HartOutput is the only OutputCondition child and leaves IsExpanded at its default.
            PageSelectorViewModel.AddNode(node, outputConditionNode.Id);

            //
            // -- -- Review
            //
            node = new PageSelectorItemViewModel(GuiT("GuiTR_Review"), menuId.online_review,
                typeof(ReviewUi), new ReviewViewModel(), this)
            {
                IsSelected = false,
                IsExpanded = true
            };
            // Review returns to the DeviceSetup level.
            PageSelectorViewModel.AddNode(node, parentNode.Id);

            //
            // -- MethodExecution (invisible node, only for internal use)
            //
            node = new PageSelectorItemViewModel(GuiC("MethodExecution"), "MethodExecution",
                typeof(MethodExecutionPage), new MethodExecutionPageViewModel(), this)
            {
                IsSelected = false,
                Visible = false
            };

            // Stored before it is added so that OpenMethodExecutionPage can select it later. That
            // method throws if this method has not run.
            _methodExecutionNode = node;

            // Attached under DeviceSetup like the other pages, but Visible = false keeps it out of
            // navigation. It is reached only by selecting it from OpenMethodExecutionPage.
            PageSelectorViewModel.AddNode(node, parentNode.Id);
        }

        //...............................................................................................
        /// <summary>
        /// Called when UI frame is created.
        /// Override this to configure <see cref="IDtmUiViewModel.InitialUploadController" /> to allow your users
        /// to do an initial upload from the device. Use the convenience method
        /// <see cref="DtmUiViewModel.InitialUploadNeeded()" /> to configure your UI's InitialUploadController.
        /// </summary>
        protected override void ConfigInitialUpload()
        {
            // Uses the base convenience method, which enables the initial upload from the device.
            InitialUploadNeeded();
            // Supplies the view and view model shown while the initial upload runs.
            SetInitialUploadProgressView(typeof(InitialUploadProgressView), new InitialUploadProgressViewModel());
        }

        //...............................................................................................
        /// <summary>
        /// Called when UI frame is created.
        /// Override this to set the <see cref="IDtmUiViewModel.InitialFdtDataSource" />.
        /// Default is <see cref="Fdt.Dtm.Ui.DataSource.Device" />.
        /// </summary>
        protected override void InitializeFdtDataSource()
        {
            // Sets Device explicitly as the data source the UI starts with.
            SetFdtDataSource(Fdt.Dtm.Ui.DataSource.Device);
        }

        //...............................................................................................
        /// <summary>
        /// Called when UI frame is created.
        /// </summary>
        protected override void CustomInitialize()
        {
            // Ordered list of supported languages. English must stay at index 0 because the
            // fallback below picks languages[0].
            List<LanguageSelection> languages = new List<LanguageSelection>
            {
                new LanguageSelection(new CultureInfo("en")),
                new LanguageSelection(new CultureInfo("zh-TW")),
                new LanguageSelection(new CultureInfo("zh-CN")),
                new LanguageSelection(new CultureInfo("ru"))
            };

            // Exposed read-only for binding; setting SelectedLanguage below also applies the
            // culture through its setter.
            LanguageSelections = new ReadOnlyCollection<LanguageSelection>(languages);

            // Try current ui culture first
            LanguageSelection currentLanguage = languages.FirstOrDefault(item => item.Culture.Equals(CurrentCulture)
                                                                                 || item.Culture.Equals(CurrentCulture.Parent));
            // A match is found when the current culture or its parent equals a listed culture. For
            // example, "ru-RU" has parent "ru" and selects index 3, and "en-US" selects index 0.
            if (currentLanguage != null)
            {
                SelectedLanguage = currentLanguage;
                // Applies only when the matched culture is exactly zh-TW.
                if (SelectedLanguage.Culture.Name == "zh-TW")
                {
                    // languages[1] is the zh-TW entry itself, so the same item is assigned again
                    // and the setter calls SetCulture a second time.
                    SelectedLanguage = languages[1];
                }
            }
            else
            {
                // Fall back to English as default language
                SelectedLanguage = languages[0];
            }
        }

        //...............................................................................................
        public ReadOnlyCollection<LanguageSelection> LanguageSelections { get; private set; }

        /// <summary>
        /// Bound language choice; each assignment also switches the UI culture.
        /// </summary>
        public LanguageSelection SelectedLanguage
        {
            get { return _selectedLanguage; }
            set
            {
                // Stores the value and raises change notification for "SelectedLanguage".
                SetProperty(ref _selectedLanguage, value, "SelectedLanguage");
                // Reads Culture from the stored field, so a null assignment would throw
                // NullReferenceException here.
                SetCulture(_selectedLanguage.Culture);
            }
        }

        //...............................................................................................
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            //// Call base handling to process the general DTM message types properly
            base.HandleDtmSpecificEvent(eventMessages);

            // The cast requires the FdtList instance to be a List<DtmEventMessage> at runtime,
            // otherwise InvalidCastException. Messages are handled one at a time, in list order.
            foreach (DtmEventMessage message in (List<DtmEventMessage>)eventMessages)
            {
                // Losing the device connection in either way triggers the same refresh from the
                // cache.
                if (message is DtmGoOfflineEventData || message is ConnectionAbortedEventData)
                {
                    // Walks every node in the tree, including hidden ones such as the
                    // method-execution node. The state argument is unused, so null is passed.
                    PageSelectorViewModel.Iterate(
                        (node, state) =>
                        {
                            // Nodes without a page view model are skipped. The refresh uses Cache
                            // because the device is no longer reachable.
                            if (node.PageViewModel != null)
                                node.PageViewModel.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Cache);
                        },
                        null);
                }
                else if (message is DtmGoOnlineEventData || message is DtmGoConnectedOnlineEventData)
                {
                    // Decides whether the selected pages are re-read from the device.
                    bool doPageRefresh = false;

                    // The upload hooks may write the flag on another thread, so it is read under
                    // the same lock they use.
                    lock (_lock)
                    {
                        // A snapshot taken once per message; a device refresh is skipped while the
                        // initial upload is still filling parameters.
                        doPageRefresh = !_initialUploadInProgress;
                    }

                    // True only for the first go-online or connected-online event this instance
                    // handles.
                    if (_firstTimePageLoaded)
                    {
                        // The first online event fills every page from the cache before any device
                        // read.
                        PageSelectorViewModel.Iterate(
                            (node, state) =>
                            {
                                if (node.PageViewModel != null)
                                    node.PageViewModel.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Cache);
                            },
                            null);

                        // Cleared so later online events skip the full cache pass.
                        _firstTimePageLoaded = false;
                    }

                    // Example: the first go-online during an upload refreshes all pages from the
                    // cache and skips this block. A later go-online with no upload running only
                    // runs this block.
                    if (doPageRefresh)
                    {
                        // Refresh parameters on open pages from the device if no device upload in progress.
                        PageSelectorViewModel.Iterate(
                            (node, state) =>
                            {
                                // Only selected nodes are read from the device; all other pages
                                // keep their cached values.
                                if (node.PageViewModel != null && node.IsSelected)
                                    node.PageViewModel.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                            },
                            null);
                    }
                }
                else if (message is StartExecuteMethodEvent)
                {
                    // enter method execution mode                    
                    HandleStartExecuteMethodEvent();
                }
                else if (message is EndExecuteMethodEvent)
                {
                    // exit method execution mode
                    HandleEndExecuteMethodEvent();
                }
            }
        }

        //...............................................................................................
        protected override void OnStartingInitialUpload()
        {
            // Taken with the same lock as the event handler so that a go-online event sees a
            // consistent flag.
            lock (_lock)
            {
                // Set before the base starts the upload, so an online event arriving meanwhile
                // skips the device refresh.
                _initialUploadInProgress = true;
            }

            // The flag is set first, before the base upload start runs.
            base.OnStartingInitialUpload();
        }

        //...............................................................................................
        protected override void OnInitialUploadFinished()
        {
            // Same lock as the event handler.
            lock (_lock)
            {
                // Cleared before the base finishing logic, so online events that follow may
                // refresh from the device again.
                _initialUploadInProgress = false;
            }

            base.OnInitialUploadFinished();
        }

        //...............................................................................................
        public bool IsExecutingMethod { get; private set; }

        /// <summary>
        /// Posts the page switch to the UI thread instead of running it on the thread that
        /// delivered the event.
        /// </summary>
        private void HandleStartExecuteMethodEvent()
        {
            this.RunOnUiThread(_ => OpenMethodExecutionPage());
        }

        //...............................................................................................    
        private void HandleEndExecuteMethodEvent()
        {
            // Posts the page restore to the UI thread, like the start handler.
            this.RunOnUiThread(_ => CloseMethodExecutionPage());
        }

        //...............................................................................................
        private void OpenMethodExecutionPage()
        {
            // The node is only set by AddDeviceSetupPages. A start event before the pages are
            // created fails here with FdtOperationFailedException.
            if (_methodExecutionNode == null)
            {
                throw new FdtOperationFailedException("Method execution node is null.");
            }

            // A second start event while a method is running is ignored, so the saved node is not
            // overwritten with the method page.
            if (IsExecutingMethod)
            {
                return;
            }

            // Set before switching pages so that a close request can restore the saved state.
            IsExecutingMethod = true;
            // Remembered so CloseMethodExecutionPage can return to it. It is dereferenced below,
            // so a null SelectedNode would throw.
            _selectedNodeBeforeMethodExecution = PageSelectorViewModel.SelectedNode;

            // Save method execution node as selected node
            PageSelectorViewModel.SelectedNode = _methodExecutionNode;

            // Both IsSelected flags are kept in line with SelectedNode. This also limits the
            // go-online device refresh to the method page while a method runs.
            _selectedNodeBeforeMethodExecution.IsSelected = false;
            _methodExecutionNode.IsSelected = true;

            // Disable navigation pane
            IsNavigationEnabled = false;

            // Disable Apply & OK button
            StandardActions.CloseState = false;
        }

        //...............................................................................................
        private void CloseMethodExecutionPage()
        {
            // An end event without a matching start, or a repeated one, leaves everything
            // unchanged.
            if (IsExecutingMethod == false)
            {
                return;
            }

            // Reset selected node
            PageSelectorViewModel.SelectedNode = _selectedNodeBeforeMethodExecution;

            // Flags are swapped back so only the restored page counts as selected.
            _methodExecutionNode.IsSelected = false;
            _selectedNodeBeforeMethodExecution.IsSelected = true;

            // Reloads the restored page from the cache so it shows the values as they stand after
            // the method ran, without a device read.
            PageSelectorViewModel.SelectedNode.PageViewModel.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Cache);

            // Enable navigation pane
            IsNavigationEnabled = true;

            // Enable Apply & OK button
            StandardActions.CloseState = true;

            // Cleared last, after all restore steps have completed.
            IsExecutingMethod = false;
        }

        /// <summary>
        /// Bound flag for the navigation pane; SetProperty raises change notification for
        /// "IsNavigationEnabled".
        /// </summary>
        public bool IsNavigationEnabled
        {
            get { return _isNavigationEnabled; } 
            set { SetProperty(ref _isNavigationEnabled, value, "IsNavigationEnabled"); }
        }

        //...............................................................................................
        // Privates
        #region Privates
        //...............................................................................................
        private LanguageSelection _selectedLanguage;
        /// <summary>
        /// Lock object for _initialUploadInProgress only; it never changes after construction.
        /// </summary>
        private readonly object _lock;
        /// <summary>
        /// True between OnStartingInitialUpload and OnInitialUploadFinished.
        /// </summary>
        private bool _initialUploadInProgress;
        /// <summary>
        /// Starts true and is cleared after the first online cache refresh.
        /// </summary>
        private bool _firstTimePageLoaded;
        /// <summary>
        /// The hidden method-execution page node, assigned when the page tree is built.
        /// </summary>
        private IPageSelectorNode _methodExecutionNode;
        /// <summary>
        /// Page selected before method execution; valid only while IsExecutingMethod is true.
        /// </summary>
        private IPageSelectorNode _selectedNodeBeforeMethodExecution;
        /// <summary>
        /// Backing field for IsNavigationEnabled.
        /// </summary>
        private bool _isNavigationEnabled;
        #endregion
    }
}
