/*
 * Builds the offline parameter view model, whose base runs in offline mode, with a translator
 * backed by TextResources and XmlGeneric as the FDT data source. It registers a fixed page tree: a
 * Device Setup root over Basic Setup, Detailed Setup and Review, where Detailed Setup holds the
 * Sensor, Modbus, Actuator Variables and Output Condition branches. Each node pairs a translated
 * title, a MenuID member, a UI control type and a new page view model, with this instance as its
 * model. CustomInitialize offers four languages and picks one from the current culture, and every
 * SelectedLanguage assignment switches the culture.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using Fdt.Dtm.Ui;

using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PvSetup;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.ActuatorVariables;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorConfiguration;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorOperation;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.PvRange;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable0;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable1;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable2;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable3;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable4;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable5;
using Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.Review;
using Dalsavio.M0310_ACT.Dtm.Gui.Resources;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.MenuID;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi
{

    /// <summary>
    /// Represents the view model of the offline parameter UI, managing interactions between the UI and underlying data components.
    /// </summary>
    public class OfflineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Backing field for SelectedLanguage; it is only written through that property's setter,
        /// which also applies the chosen culture.
        /// </summary>
        private LanguageSelection _selectedLanguage;

        /// <summary>
        /// Initializes a new instance of the <see cref="OfflineParameterUiViewModel"/> class in offline mode.
        /// </summary>
        public OfflineParameterUiViewModel(IUiFunctionState uiFunctionState) : base(uiFunctionState, OperationMode.Offline)
        {

        }

        /// <summary>
        /// Gets the page selector view model.
        /// </summary>
        public PageSelectorViewModel PageSelectorViewModel => (PageSelectorViewModel)PageSelector;

        /// <summary>
        /// Creates the resource translators for the view model, adding a translator for the text resources.
        /// </summary>
        protected override void CreateResourceTranslators()
        {
            // Registers a translator whose resources come from the TextResources type; it is the
            // only translator this class adds.
            var dtmResourceTranslator = new ResXResourceTranslator("", typeof(TextResources));
            AddResourceTranslator(dtmResourceTranslator);
        }

        /// <summary>
        /// Initializes the FDT data source for the view model.
        /// </summary>
        protected override void InitializeFdtDataSource()
        {
            // The offline UI selects XmlGeneric as its FDT data source, while DeviceSetupViewModel
            // refreshes its control data with DataSource.Dtm when its page loads.
            SetFdtDataSource(DataSource.XmlGeneric);
        }

        /// <summary>
        /// Creates the page view models.
        /// </summary>
        protected override void CreatePageViewModels()
        {
            // Every page of this UI comes from AddDeviceSetupPages; no other nodes are added here.
            AddDeviceSetupPages();
        }

        /// <summary>
        /// Adds the device setup pages to the page selector tree.
        /// </summary>
        protected void AddDeviceSetupPages()
        {
            // A single MenuID instance supplies every node's identifier, always through its
            // offline_* members.
            var menuId = new MenuID();

            // Tree root, added with no parent Id; the other top-level branches hang from its Id.
            // It is the only node created with IsSelected = true, and it is created expanded.
            var onlineDeviceSetupVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceSetup"),
                    menuId.offline_device_setup,
                    typeof(DeviceSetupUi),
                    pageViewModel: new DeviceSetupViewModel(),
                    model: this
                )
            { IsSelected = true, IsExpanded = true };
            PageSelectorViewModel.AddNode(onlineDeviceSetupVM);

            // Basic Setup branch under the root, created expanded; its two children are PV Setup
            // and Device Information.
            var basicSetupVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_BasicSetup"),
                    menuId.offline_basic_setup,
                    typeof(BasicSetupUi),
                    pageViewModel: new BasicSetupViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(basicSetupVM, onlineDeviceSetupVM.Id);

            // Leaf under Basic Setup; like the HART Output page, it does not set IsExpanded and so
            // keeps that property's default.
            var PvSetupVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_PvSetup"),
                    menuId.offline_pv_setup,
                    typeof(PvSetupUi),
                    pageViewModel: new PvSetupViewModel(),
                    model: this
                )
            { IsSelected = false };
            PageSelectorViewModel.AddNode(PvSetupVM, basicSetupVM.Id);

            // Second leaf under Basic Setup, attached by the parent's Id like every child node
            // here.
            var deviceInformationVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceInformation"),
                    menuId.offline_device_info,
                    typeof(DeviceInformationUi),
                    pageViewModel: new DeviceInformationViewModel(),
                    model: this
                )
            { IsSelected = false };
            PageSelectorViewModel.AddNode(deviceInformationVM, basicSetupVM.Id);

            // Detailed Setup branch under the root, parent of the Sensor, Modbus, Actuator
            // Variables and Output Condition branches, in that order of AddNode calls.
            var detailedSetupVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DetailedSetup"),
                    menuId.offline_detailed_setup,
                    typeof(DetailedSetupUi),
                    pageViewModel: new DetailedSetupViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(detailedSetupVM, onlineDeviceSetupVM.Id);

            // Sensor branch under Detailed Setup; it holds six device variable pages numbered 0 to
            // 5.
            var sensorVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_Sensor"),
                    menuId.offline_sensor,
                    typeof(SensorUi),
                    pageViewModel: new SensorViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(sensorVM, detailedSetupVM.Id);

            // The DeviceVariableN types used here resolve to the Sensor.DeviceVariableN namespaces
            // imported at the top, and their menu ids are the offline_device_N members.
            var deviceVariable0VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable0"),
                    menuId.offline_device_0,
                    typeof(DeviceVariable0Ui),
                    pageViewModel: new DeviceVariable0ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(deviceVariable0VM, sensorVM.Id);

            // Same pattern as device variable 0: title key, menu id, control and view model all
            // carry index 1, attached to the Sensor node.
            var deviceVariable1VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable1"),
                    menuId.offline_device_1,
                    typeof(DeviceVariable1Ui),
                    pageViewModel: new DeviceVariable1ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(deviceVariable1VM, sensorVM.Id);

            // Sensor device variable 2, built and attached like the other sensor device variable
            // pages.
            var deviceVariable2VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable2"),
                    menuId.offline_device_2,
                    typeof(DeviceVariable2Ui),
                    pageViewModel: new DeviceVariable2ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(deviceVariable2VM, sensorVM.Id);

            // Sensor device variable 3, built and attached like the other sensor device variable
            // pages.
            var deviceVariable3VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable3"),
                    menuId.offline_device_3,
                    typeof(DeviceVariable3Ui),
                    pageViewModel: new DeviceVariable3ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(deviceVariable3VM, sensorVM.Id);

            // Sensor device variable 4, built and attached like the other sensor device variable
            // pages.
            var deviceVariable4VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable4"),
                    menuId.offline_device_4,
                    typeof(DeviceVariable4Ui),
                    pageViewModel: new DeviceVariable4ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(deviceVariable4VM, sensorVM.Id);

            // Sensor device variable 5, the last child of the Sensor branch.
            var deviceVariable5VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable5"),
                    menuId.offline_device_5,
                    typeof(DeviceVariable5Ui),
                    pageViewModel: new DeviceVariable5ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(deviceVariable5VM, sensorVM.Id);

            // Modbus branch under Detailed Setup; its children are Modbus Variables, Device
            // Status, PV Range and six more device variable pages.
            var modbusVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_Modbus"),
                    menuId.offline_modbus,
                    typeof(ModbusUi),
                    pageViewModel: new ModbusViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(modbusVM, detailedSetupVM.Id);

            // First Modbus child, attached by modbusVM's Id.
            var modbusVariablesVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_ModbusVariables"),
                    menuId.offline_modbus_variables,
                    typeof(ModbusVariablesUi),
                    pageViewModel: new ModbusVariablesViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(modbusVariablesVM, modbusVM.Id);

            // Device Status page under Modbus.
            var deviceStatusVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceStatus"),
                    menuId.offline_device_status,
                    typeof(DeviceStatusUi),
                    pageViewModel: new DeviceStatusViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(deviceStatusVM, modbusVM.Id);

            // PV Range page under Modbus; it comes before the Modbus device variable pages in call
            // order.
            var pvRangeVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_PvRange"),
                    menuId.offline_pv_range,
                    typeof(PvRangeUi),
                    pageViewModel: new PvRangeViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(pvRangeVM, modbusVM.Id);

            // The control and view model types are fully qualified because the
            // Sensor.DeviceVariableN namespaces imported above declare the same type names. The
            // title key matches the sensor page, so both show the same text, while the menu id
            // uses offline_device_variable_N instead of offline_device_N.
            var modbusDeviceVariable0VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable0"),
                    menuId.offline_device_variable_0,
                    typeof(Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0.DeviceVariable0Ui),
                    pageViewModel: new Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0.DeviceVariable0ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(modbusDeviceVariable0VM, modbusVM.Id);

            // Modbus device variable 1, qualified for the same name clash as index 0 and attached
            // to the Modbus node.
            var modbusDeviceVariable1VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable1"),
                    menuId.offline_device_variable_1,
                    typeof(Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1.DeviceVariable1Ui),
                    pageViewModel: new Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1.DeviceVariable1ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(modbusDeviceVariable1VM, modbusVM.Id);

            // Modbus device variable 2, built like the other Modbus device variable pages.
            var modbusDeviceVariable2VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable2"),
                    menuId.offline_device_variable_2,
                    typeof(Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable2.DeviceVariable2Ui),
                    pageViewModel: new Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable2.DeviceVariable2ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(modbusDeviceVariable2VM, modbusVM.Id);

            // Modbus device variable 3, built like the other Modbus device variable pages.
            var modbusDeviceVariable3VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable3"),
                    menuId.offline_device_variable_3,
                    typeof(Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable3.DeviceVariable3Ui),
                    pageViewModel: new Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable3.DeviceVariable3ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(modbusDeviceVariable3VM, modbusVM.Id);

            // Modbus device variable 4, built like the other Modbus device variable pages.
            var modbusDeviceVariable4VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable4"),
                    menuId.offline_device_variable_4,
                    typeof(Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable4.DeviceVariable4Ui),
                    pageViewModel: new Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable4.DeviceVariable4ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(modbusDeviceVariable4VM, modbusVM.Id);

            // Modbus device variable 5, the last child of the Modbus branch.
            var modbusDeviceVariable5VM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_DeviceVariable5"),
                    menuId.offline_device_variable_5,
                    typeof(Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5.DeviceVariable5Ui),
                    pageViewModel: new Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5.DeviceVariable5ViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(modbusDeviceVariable5VM, modbusVM.Id);

            // Actuator Variables branch under Detailed Setup, with Actuator Configuration and
            // Actuator Operation as its two children.
            var actuatorVariablesVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_ActuatorVariables"),
                    menuId.offline_actuator_variables,
                    typeof(ActuatorVariablesUi),
                    pageViewModel: new ActuatorVariablesViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(actuatorVariablesVM, detailedSetupVM.Id);

            // First child of Actuator Variables.
            var actuatorConfigurationVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_ActuatorConfiguration"),
                    menuId.offline_actuator_configuration,
                    typeof(ActuatorConfigurationUi),
                    pageViewModel: new ActuatorConfigurationViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(actuatorConfigurationVM, actuatorVariablesVM.Id);

            // Second child of Actuator Variables.
            var actuatorOperationVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_ActuatorOperation"),
                    menuId.offline_actuator_operation,
                    typeof(ActuatorOperationUi),
                    pageViewModel: new ActuatorOperationViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(actuatorOperationVM, actuatorVariablesVM.Id);

            // Output Condition branch under Detailed Setup, whose only child is the HART Output
            // page.
            var outputConditionVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_OutputCondition"),
                    menuId.offline_output_condition,
                    typeof(OutputConditionUi),
                    pageViewModel: new OutputConditionViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(outputConditionVM, detailedSetupVM.Id);

            // Leaf under Output Condition; like PV Setup, it leaves IsExpanded unset.
            var hartOutputVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_HartOutput"),
                    menuId.offline_hart_output,
                    typeof(HartOutputUi),
                    pageViewModel: new HartOutputViewModel(),
                    model: this
                )
            { IsSelected = false };
            PageSelectorViewModel.AddNode(hartOutputVM, outputConditionVM.Id);

            // Review page, attached directly to the root and added last, after the whole Detailed
            // Setup subtree.
            var reviewVM = new PageSelectorItemViewModel(
                    GuiT("GuiTR_Review"),
                    menuId.offline_review,
                    typeof(ReviewUi),
                    pageViewModel: new ReviewViewModel(),
                    model: this
                )
            { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(reviewVM, onlineDeviceSetupVM.Id);
        }

        /// <summary>
        /// Sets up the available language selections and selects the one matching the current culture.
        /// </summary>
        protected override void CustomInitialize()
        {
            // The order of this list matters: index 0 (en) is the fallback and index 1 is the
            // zh-TW entry, and both are read by index below.
            var languageSelections = new List<LanguageSelection>
            {
                new LanguageSelection(new CultureInfo("en")),
                new LanguageSelection(new CultureInfo("zh-TW")),
                new LanguageSelection(new CultureInfo("zh-CN")),
                new LanguageSelection(new CultureInfo("ru"))
            };
            // ReadOnlyCollection wraps the list rather than copying it; the local list is not
            // changed after this point, so the exposed collection stays at these four entries.
            LanguageSelections = new ReadOnlyCollection<LanguageSelection>(languageSelections);

            // An entry matches on the current culture or on its parent. For example, en-US has
            // parent en and picks index 0, zh-CN matches index 2 directly, and de-DE matches
            // nothing, so currentLanguage is null.
            var currentLanguage = languageSelections.FirstOrDefault(item => item.Culture.Equals(CurrentCulture) || item.Culture.Equals(CurrentCulture.Parent));

            if (currentLanguage != null)
            {
                // Each assignment goes through the setter, so the culture is applied here as well.
                SelectedLanguage = currentLanguage;
                if (SelectedLanguage.Culture.Name == "zh-TW")
                {
                    SelectedLanguage = languageSelections[1];
                }
            }
            else
            {
                // With no match on culture or parent, English at index 0 is selected.
                SelectedLanguage = languageSelections[0];
            }
        }

        /// <summary>
        /// Gets the language selections.
        /// </summary>
        public ReadOnlyCollection<LanguageSelection> LanguageSelections { get; private set; }

        /// <summary>
        /// Gets or sets the language selection.
        /// </summary>
        public LanguageSelection SelectedLanguage
        {
            // Returns null until CustomInitialize has assigned a selection.
            get { return _selectedLanguage; }
            set
            {
                // SetProperty updates the backing field through its ref parameter.
                SetProperty(ref _selectedLanguage, value);
                // SetCulture is called on every set, whatever SetProperty does. The value must not
                // be null, because the field is stored first and its Culture is read only
                // afterwards.
                SetCulture(_selectedLanguage.Culture);
            }
        }
    }
}
