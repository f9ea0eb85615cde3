/*
 * Defines the offline parameter screen: a tree of setup, diagnostic and calibration pages, a
 * resource translator, and the language choice. CreatePageViewModels builds the tree by adding
 * each page node to the shared page selector under its parent's Id. InitializeFdtDataSource fixes
 * the data source to offline values, which matches the pages' own refreshes from
 * DataSource.Offline. CustomInitialize offers English and Simplified Chinese and picks one based
 * on the current culture. Setting SelectedLanguage pushes that culture to the base view model
 * through SetCulture.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Globalization;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.Ui;
using Fdt.Datatypes;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Utils;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.MenuID;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DeviceInformation;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel1Calibration;
using Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel2Calibration;
using Dalsavio.NCS_TT105H.Dtm.Gui.Resources;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// ViewModel for the offline parameter user interface.
    /// </summary>
    public class OfflineParameterUiViewModel : DtmUiViewModel
    {
        /// <summary>
        /// Backing field for SelectedLanguage; CustomInitialize always assigns it, choosing either
        /// a matched entry or the first one.
        /// </summary>
        private LanguageSelection _selectedLanguage;
        /// <summary>
        /// This is a direct cast, so it throws InvalidCastException if the base PageSelector is not
        /// a PageSelectorViewModel.
        /// </summary>
        public PageSelectorViewModel PageSelectorViewModel => (PageSelectorViewModel)PageSelector;

        /// <summary>
        /// Constructor
        /// </summary>
        public OfflineParameterUiViewModel(IUiFunctionState uiFunctionState) : base(uiFunctionState, OperationMode.Fdt)
        { }

        /// <summary>
        /// The whole page tree comes from AddDeviceSetupPages; no other pages are added here.
        /// </summary>
        protected override void CreatePageViewModels()
        {
            AddDeviceSetupPages();
        }

        #region  -------------- Setup your menu tree -----------------------------
        /// <summary>
        /// Builds a tree with one root, Device Setup. Under it are Diag Service, with Transmitter
        /// Calibration and its two channel pages; Basic Setup, with PV Setup and Device
        /// Information; and Detailed Setup, with Sensor (Sensor1, Sensor2), Analog Output, and LCD
        /// Setup (UI1 to UI4). Each parent is added before its children, whose AddNode calls take
        /// that parent's Id.
        /// </summary>
        protected void AddDeviceSetupPages()
        {
            // One MenuID instance supplies the page id for every node below.
            var deviceSetupPages = new MenuID();
            // 设备设定
            var deviceSetup = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceSetup"), deviceSetupPages.offline_device_setup, typeof(DeviceSetupUi), new DeviceSetupViewModel(), this) { IsSelected = true, IsExpanded = true };
            // A null parent Id makes this node the top of the tree.
            PageSelectorViewModel.AddNode(deviceSetup, null);

            var diagService = new PageSelectorItemViewModel(GuiT("GuiTR_DiagService"), deviceSetupPages.offline_diag_service, typeof(DiagServiceUi), new DiagServiceViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(diagService, deviceSetup.Id);

            var basicSetup = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSetup"), deviceSetupPages.offline_basic_setup, typeof(BasicSetupUi), new BasicSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(basicSetup, deviceSetup.Id);

            var detailedSetup = new PageSelectorItemViewModel(GuiT("GuiTR_DetailedSetup"), deviceSetupPages.offline_detailed_setup, typeof(DetailedSetupUi), new DetailedSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(detailedSetup, deviceSetup.Id);

            var TransmitterCalibration = new PageSelectorItemViewModel(GuiT("GuiTR_TransmitterCalibration"), deviceSetupPages.offline_transmitter_calibration, typeof(TransmitterCalibrationUi), new TransmitterCalibrationViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(TransmitterCalibration, diagService.Id);
            
            // The channel and sensor sub-pages leave IsExpanded unset, while the UI1 to UI4 nodes
            // set it to true.
            var Channel1Calibration = new PageSelectorItemViewModel(GuiT("GuiTR_Channel1Calibration"), deviceSetupPages.offline_channel1_calibration, typeof(Channel1CalibrationUi), new Channel1CalibrationViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(Channel1Calibration, TransmitterCalibration.Id);

            var Channel2Calibration = new PageSelectorItemViewModel(GuiT("GuiTR_Channel2Calibration"), deviceSetupPages.offline_channel2_calibration, typeof(Channel2CalibrationUi), new Channel2CalibrationViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(Channel2Calibration, TransmitterCalibration.Id);

            var pvSetup = new PageSelectorItemViewModel(GuiT("GuiTR_PvSetup"), deviceSetupPages.offline_pv_setup, typeof(PVSetupUi), new PVSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(pvSetup, basicSetup.Id);

            var deviceInformation = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceInformation"), deviceSetupPages.offline_device_info, typeof(DeviceInformationUi), new DeviceInformationViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(deviceInformation, basicSetup.Id);

            var sensor = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor"), deviceSetupPages.offline_sensor, typeof(SensorUi), new SensorViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(sensor, detailedSetup.Id);

            var sensor1 = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor1"), deviceSetupPages.offline_sensor1, typeof(Sensor1Ui), new Sensor1ViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(sensor1, sensor.Id);

            var sensor2 = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor2"), deviceSetupPages.offline_sensor2, typeof(Sensor2Ui), new Sensor2ViewModel(), this) { IsSelected = false };
            PageSelectorViewModel.AddNode(sensor2, sensor.Id);

            var analogOutput = new PageSelectorItemViewModel(GuiT("GuiTR_AnalogOutput"), deviceSetupPages.offline_analog_output, typeof(AnalogOutputUi), new AnalogOutputViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(analogOutput, detailedSetup.Id);

            var lcdSetup = new PageSelectorItemViewModel(GuiT("GuiTR_LcdSetup"), deviceSetupPages.offline_lcd_setup, typeof(LcdSetupUi), new LcdSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(lcdSetup, detailedSetup.Id);

            var ui1 = new PageSelectorItemViewModel(GuiT("GuiTR_UI1"), deviceSetupPages.offline_lcd_ui1, typeof(UI1Ui), new UI1ViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(ui1, lcdSetup.Id);

            var ui2 = new PageSelectorItemViewModel(GuiT("GuiTR_UI2"), deviceSetupPages.offline_lcd_ui2, typeof(UI2Ui), new UI2ViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(ui2, lcdSetup.Id);

            var ui3 = new PageSelectorItemViewModel(GuiT("GuiTR_UI3"), deviceSetupPages.offline_lcd_ui3, typeof(UI3Ui), new UI3ViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(ui3, lcdSetup.Id);

            var ui4 = new PageSelectorItemViewModel(GuiT("GuiTR_UI4"), deviceSetupPages.offline_lcd_ui4, typeof(UI4Ui), new UI4ViewModel(), this) { IsSelected = false, IsExpanded = true };
            PageSelectorViewModel.AddNode(ui4, lcdSetup.Id);
        }
        #endregion
        protected override void CreateResourceTranslators()
        {
            // Registers one translator backed by the TextResources resource type.
            var resourceTranslator = new ResXResourceTranslator(string.Empty, typeof(TextResources));
            AddResourceTranslator(resourceTranslator);
        }

        protected override void InitializeFdtDataSource()
        {
            // Every page view model in this screen reads and refreshes offline data, and this call
            // sets the same source for the screen as a whole.
            SetFdtDataSource(DataSource.Offline);
        }

        #region 本地化相关
        protected override void CustomInitialize()
        {
            // The order of this list matters: FirstOrDefault tests English before Chinese, and the
            // fallback uses index 0, which is English.
            var languages = new List<LanguageSelection>{
                new LanguageSelection(new System.Globalization.CultureInfo("en")),
                new LanguageSelection(new System.Globalization.CultureInfo("zh-CN")),
            };
            // The list is exposed read-only, so the set of choices cannot change after
            // initialization.
            LanguageSelections = new ReadOnlyCollection<LanguageSelection>(languages);

            // "en" wins when the current culture is en or has en as its parent, for example en-US.
            // Any other Chinese culture, such as zh-TW, stops at the zh-CN entry because its name
            // contains "zh-". Other cultures, such as de-DE, fall back to the first entry.
            var init = languages.FirstOrDefault(item => item.Culture.Equals(CurrentCulture) || item.Culture.Equals(CurrentCulture.Parent) || (item.Culture.Name.Contains("zh-") && CurrentCulture.Name.StartsWith("zh", StringComparison.OrdinalIgnoreCase)));
            // Example: for a current culture of fr-FR, neither entry equals fr-FR or its parent
            // fr, and the name does not start with "zh". The search returns null, so the else
            // branch selects languages[0], which is English.
            if (init != null)
            {
                SelectedLanguage = init;
            }
            else
            {
                SelectedLanguage = languages[0];
            }
        }

        public ReadOnlyCollection<LanguageSelection> LanguageSelections { get; private set; }

        /// <summary>
        /// Assigning this property changes the whole UI culture, not just the stored value. The
        /// value must be non-null, because its Culture is read right after the property is set.
        /// </summary>
        public LanguageSelection SelectedLanguage
        {
            get => _selectedLanguage;
            set
            {
                // SetProperty stores the new value first, so SetCulture on the next line reads the
                // new selection. SetCulture runs on every set, even when the same language is
                // assigned again.
                SetProperty(ref _selectedLanguage, value);
                SetCulture(_selectedLanguage.Culture);
            }
        }
        #endregion
    }
}
