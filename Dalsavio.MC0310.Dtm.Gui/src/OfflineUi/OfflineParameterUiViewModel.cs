/*
 * Builds the offline parameter editor's page tree and ties it to the offline DTM data set. The
 * overrides supply text translation, the data source and the pages, which CreatePageViewModels
 * adds through AddDeviceSetupPages. Each page pairs a translated caption, a MenuID id, a WPF page
 * type from this assembly and a new view model. Most of those view models come from the M0310_ACT
 * namespaces through the aliases above. AddPage hangs each node below its parent's id, so a parent
 * must be added before its children.
 */
using System;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PvSetup;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.PvRange;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.HartOutput;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.Review;
using Dalsavio.G0310.Dtm.Shared.MenuID;
using SensorPages = Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor;
using ModbusPages = Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus;
using DeviceSetupViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DeviceSetupViewModel;
using BasicSetupViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.BasicSetupViewModel;
using PvSetupViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PvSetup.PvSetupViewModel;
using DeviceInformationViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation.DeviceInformationViewModel;
using DetailedSetupViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.DetailedSetupViewModel;
using SensorViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.SensorViewModel;
using ModbusVariablesViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.ModbusVariables.ModbusVariablesViewModel;
using DeviceStatusViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus.DeviceStatusViewModel;
using PvRangeViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.PvRange.PvRangeViewModel;
using ReviewViewModel = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.Review.ReviewViewModel;
using ActSensorPages = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor;
using ActModbusPages = Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus;
using TextResources = Dalsavio.M0310_ACT.Dtm.Gui.Resources.TextResources;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// View model of the offline parameter editor: the page tree of the offline data set. Device
    /// setup is the root and the page shown first; a parent is added before its children, which
    /// hang below it by its id.
    /// </summary>
    public class OfflineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Passes OperationMode.Offline to the base. OfflineParameterUiFunction.GetOperationMode
        /// maps this view model's OperationMode to the UI mode it reports.
        /// </summary>
        public OfflineParameterUiViewModel(IUiFunctionState uiFunctionState)
            : base(uiFunctionState, OperationMode.Offline)
        {
        }

        /// <summary>
        /// Casts the base PageSelector with a hard cast. It throws InvalidCastException if the base
        /// holds another selector type, and yields null if none is set, which AddPage would then
        /// dereference.
        /// </summary>
        public PageSelectorViewModel PageSelectorViewModel
        {
            get { return (PageSelectorViewModel)PageSelector; }
        }

        /// <summary>
        /// Registers the TextResources resx class as the source that GuiT uses in AddPage to
        /// translate the GuiTR_ caption keys.
        /// </summary>
        protected override void CreateResourceTranslators()
        {
            AddResourceTranslator(new ResXResourceTranslator("", typeof(TextResources)));
        }

        /// <summary>
        /// Reads and writes go to the DTM's offline data set rather than to a connected device.
        /// </summary>
        protected override void InitializeFdtDataSource()
        {
            SetFdtDataSource(DataSource.OfflineDtm);
        }

        /// <summary>
        /// Device setup is the only branch, so every page in the editor comes from
        /// AddDeviceSetupPages.
        /// </summary>
        protected override void CreatePageViewModels()
        {
            AddDeviceSetupPages();
        }

        /// <summary>
        /// Builds the tree top-down: the device setup root, then basic setup, then detailed setup
        /// with its sensor, Modbus and output condition groups, then review. Each group node is
        /// kept in a local so that its children can be attached by its Id.
        /// </summary>
        protected void AddDeviceSetupPages()
        {
            // Supplies the string ids under which each node is registered and later found as a
            // parent.
            var menuId = new MenuID();

            // A null parent makes device setup the root.
            var deviceSetup = AddPage("GuiTR_DeviceSetup", menuId.offline_device_setup, typeof(DeviceSetupUi), new DeviceSetupViewModel(), null);
            // AddPage creates every node unselected, so the selection is set here afterwards, and
            // device setup becomes the page shown first.
            deviceSetup.IsSelected = true;

            // Basic setup sits under the root and gets two children, PV setup and device
            // information.
            var basicSetup = AddPage("GuiTR_BasicSetup", menuId.offline_basic_setup, typeof(BasicSetupUi), new BasicSetupViewModel(), deviceSetup);
            AddPage("GuiTR_PvSetup", menuId.offline_pv_setup, typeof(PvSetupUi), new PvSetupViewModel(), basicSetup);
            AddPage("GuiTR_DeviceInformation", menuId.offline_device_info, typeof(DeviceInformationUi), new DeviceInformationViewModel(), basicSetup);

            // Detailed setup sits under the root and groups the sensor, Modbus and output
            // condition pages.
            var detailedSetup = AddPage("GuiTR_DetailedSetup", menuId.offline_detailed_setup, typeof(DetailedSetupUi), new DetailedSetupViewModel(), deviceSetup);

            // The sensor group gets six device variable pages, numbered 0 to 5, under the
            // offline_device_N ids.
            var sensor = AddPage("GuiTR_Sensor", menuId.offline_sensor, typeof(SensorUi), new SensorViewModel(), detailedSetup);
            // For variables 0 and 1, the view model comes from this assembly's Sensor namespace.
            // Variables 2 to 5 use the M0310_ACT view models. DeviceVariable1ViewModel fills its
            // controls from the offline data.
            AddPage("GuiTR_DeviceVariable0", menuId.offline_device_0, typeof(SensorPages.DeviceVariable0.DeviceVariable0Ui), new SensorPages.DeviceVariable0.DeviceVariable0ViewModel(), sensor);
            AddPage("GuiTR_DeviceVariable1", menuId.offline_device_1, typeof(SensorPages.DeviceVariable1.DeviceVariable1Ui), new SensorPages.DeviceVariable1.DeviceVariable1ViewModel(), sensor);
            AddPage("GuiTR_DeviceVariable2", menuId.offline_device_2, typeof(SensorPages.DeviceVariable2.DeviceVariable2Ui), new ActSensorPages.DeviceVariable2.DeviceVariable2ViewModel(), sensor);
            AddPage("GuiTR_DeviceVariable3", menuId.offline_device_3, typeof(SensorPages.DeviceVariable3.DeviceVariable3Ui), new ActSensorPages.DeviceVariable3.DeviceVariable3ViewModel(), sensor);
            AddPage("GuiTR_DeviceVariable4", menuId.offline_device_4, typeof(SensorPages.DeviceVariable4.DeviceVariable4Ui), new ActSensorPages.DeviceVariable4.DeviceVariable4ViewModel(), sensor);
            AddPage("GuiTR_DeviceVariable5", menuId.offline_device_5, typeof(SensorPages.DeviceVariable5.DeviceVariable5Ui), new ActSensorPages.DeviceVariable5.DeviceVariable5ViewModel(), sensor);

            // The Modbus device variable pages share their class names with the sensor pages.
            var modbus = AddPage("GuiTR_Modbus", menuId.offline_modbus, typeof(ModbusUi), new ModbusViewModel(), detailedSetup);
            // The Modbus variables, device status and PV range view models resolve to the
            // M0310_ACT types through the aliases at the top.
            AddPage("GuiTR_ModbusVariables", menuId.offline_modbus_variables, typeof(ModbusVariablesUi), new ModbusVariablesViewModel(), modbus);
            AddPage("GuiTR_DeviceStatus", menuId.offline_device_status, typeof(DeviceStatusUi), new DeviceStatusViewModel(), modbus);
            AddPage("GuiTR_PvRange", menuId.offline_pv_range, typeof(PvRangeUi), new PvRangeViewModel(), modbus);
            // These reuse the sensor caption keys GuiTR_DeviceVariable0 to 5, so the tree shows
            // the same names twice. The ids differ, offline_device_variable_N here against
            // offline_device_N under sensor, which keeps the nodes apart.
            AddPage("GuiTR_DeviceVariable0", menuId.offline_device_variable_0, typeof(ModbusPages.DeviceVariable0.DeviceVariable0Ui), new ActModbusPages.DeviceVariable0.DeviceVariable0ViewModel(), modbus);
            AddPage("GuiTR_DeviceVariable1", menuId.offline_device_variable_1, typeof(ModbusPages.DeviceVariable1.DeviceVariable1Ui), new ActModbusPages.DeviceVariable1.DeviceVariable1ViewModel(), modbus);
            AddPage("GuiTR_DeviceVariable2", menuId.offline_device_variable_2, typeof(ModbusPages.DeviceVariable2.DeviceVariable2Ui), new ActModbusPages.DeviceVariable2.DeviceVariable2ViewModel(), modbus);
            AddPage("GuiTR_DeviceVariable3", menuId.offline_device_variable_3, typeof(ModbusPages.DeviceVariable3.DeviceVariable3Ui), new ActModbusPages.DeviceVariable3.DeviceVariable3ViewModel(), modbus);
            AddPage("GuiTR_DeviceVariable4", menuId.offline_device_variable_4, typeof(ModbusPages.DeviceVariable4.DeviceVariable4Ui), new ActModbusPages.DeviceVariable4.DeviceVariable4ViewModel(), modbus);
            AddPage("GuiTR_DeviceVariable5", menuId.offline_device_variable_5, typeof(ModbusPages.DeviceVariable5.DeviceVariable5Ui), new ActModbusPages.DeviceVariable5.DeviceVariable5ViewModel(), modbus);

            // Output condition is the third group under detailed setup, with analog output and
            // HART output as its children.
            var outputCondition = AddPage("GuiTR_OutputCondition", menuId.offline_output_condition, typeof(OutputConditionUi), new OutputConditionViewModel(), detailedSetup);
            AddPage("GuiTR_AnalogOutput", menuId.offline_analog_output, typeof(AnalogOutputUi), new AnalogOutputViewModel(), outputCondition);
            AddPage("GuiTR_HartOutput", menuId.offline_hart_output, typeof(HartOutputUi), new HartOutputViewModel(), outputCondition);

            // Review hangs directly under the root, beside basic setup and detailed setup.
            AddPage("GuiTR_Review", menuId.offline_review, typeof(ReviewUi), new ReviewViewModel(), deviceSetup);
        }

        /// <summary>
        /// Creates a node and attaches it, at the root when parent is null and otherwise under
        /// parent.Id. It returns the node so that callers can pass it as the parent of later pages.
        /// </summary>
        private PageSelectorItemViewModel AddPage(string nameKey, string id, Type pageType, PageViewModel pageViewModel, PageSelectorItemViewModel parent)
        {
            // Every node starts expanded, so all branches show open, and unselected, so only a
            // node the caller marks afterwards is selected.
            var node = new PageSelectorItemViewModel(GuiT(nameKey), id, pageType, pageViewModel, this) { IsSelected = false, IsExpanded = true };
            if (parent == null)
            {
                PageSelectorViewModel.AddNode(node);
            }
            else
            {
                // Attaches by the parent's Id rather than by the node object, so the parent must
                // already be in the selector.
                PageSelectorViewModel.AddNode(node, parent.Id);
            }

            return node;
        }
    }
}
