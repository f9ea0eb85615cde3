/*
 * Builds the offline parameter view model: a navigation tree of device setup pages, a text
 * resource translator, the offline DTM data source, and a language choice. The base class calls
 * the protected overrides during construction and initialization. AddDeviceSetupPages fills the
 * page selector with 19 nodes, each pairing a translated title, a menu id, a view type and a fresh
 * page view model. CustomInitialize picks the starting language from the current culture. Setting
 * SelectedLanguage switches the UI culture.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_TT306H.Dtm.Gui.Resources;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI1;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI2;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI3;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UI4;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection.DriftDetectionSetup;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DeviceInformation;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel1Calibration;
using Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel2Calibration;
using Dalsavio.NCS_TT306H.Dtm.Shared.MenuID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi
{
	public class OfflineParameterUiViewModel : DtmUiViewModel
	{
		LanguageSelection _selectedLanguage;
		/// <summary>
		/// A hard cast: if the base PageSelector is some other type, reading this throws
		/// InvalidCastException.
		/// </summary>
		public PageSelectorViewModel PageSelectorViewModel
		{
			get
			{
				return (PageSelectorViewModel)PageSelector;
			}
		}

		/// <summary>
		/// Fixes the mode to Offline for the base class. This is the value
		/// OfflineParameterUiFunction.GetOperationMode reads back.
		/// </summary>
		public OfflineParameterUiViewModel(IUiFunctionState uiFunctionState)
			: base(uiFunctionState, OperationMode.Offline)
		{
		}

		protected override void CreatePageViewModels()
		{
			AddDeviceSetupPages();
		}

		/// <summary>
		/// Each AddNode call with a parent id needs that parent already added, so parents are
		/// created before their children. Resulting tree: Device Setup has Diag Service, Basic
		/// Setup and Detailed Setup. Diag Service contains Transmitter Calibration with two channel
		/// pages. Basic Setup contains PV Setup and Device Information. Detailed Setup contains
		/// Sensor (Sensor1, Sensor2), Analog Output, Drift Detection Setup and LCD Setup (UI1 to
		/// UI4).
		/// </summary>
		protected void AddDeviceSetupPages()
		{
			var menuID = new MenuID();

			// The root is the only node added with IsSelected = true, so it is the page shown
			// first. Added without a parent id, it becomes a top-level node.
			var deviceSetup = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceSetup"), menuID.offline_device_setup, typeof(DeviceSetupUi), new DeviceSetupViewModel(), this) { IsSelected = true, IsExpanded = true };
			PageSelectorViewModel.AddNode(deviceSetup);
			var diagService = new PageSelectorItemViewModel(GuiT("GuiTR_DiagService"), menuID.offline_diag_service, typeof(DiagServiceUi), new DiagServiceViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(diagService, deviceSetup.Id);
			var basicSetup = new PageSelectorItemViewModel(GuiT("GuiTR_BasicSetup"), menuID.offline_basic_setup, typeof(BasicSetupUi), new BasicSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(basicSetup, deviceSetup.Id);
			var detailedSetup = new PageSelectorItemViewModel(GuiT("GuiTR_DetailedSetup"), menuID.offline_detailed_setup, typeof(DetailedSetupUi), new DetailedSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(detailedSetup, deviceSetup.Id);

			var transCali = new PageSelectorItemViewModel(GuiT("GuiTR_TransmitterCalibration"), menuID.offline_transmitter_calibration, typeof(TransmitterCalibrationUi), new TransmitterCalibrationViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(transCali, diagService.Id);

			// Channel calibration leaves, like the two sensor leaves, do not set IsExpanded
			// because they have no children.
			var ch1Cali = new PageSelectorItemViewModel(GuiT("GuiTR_Channel1Calibration"), menuID.offline_channel1_calibration, typeof(Channel1CalibrationUi), new Channel1CalibrationViewModel(), this) { IsSelected = false };
			PageSelectorViewModel.AddNode(ch1Cali, transCali.Id);
			var ch2Cali = new PageSelectorItemViewModel(GuiT("GuiTR_Channel2Calibration"), menuID.offline_channel2_calibration, typeof(Channel2CalibrationUi), new Channel2CalibrationViewModel(), this) { IsSelected = false };
			PageSelectorViewModel.AddNode(ch2Cali, transCali.Id);

			var offlinePvSetup = new PageSelectorItemViewModel(GuiT("GuiTR_PvSetup"), menuID.offline_pv_setup, typeof(PVSetupUi), new PVSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(offlinePvSetup, basicSetup.Id);

			var offlinedeviceinfo = new PageSelectorItemViewModel(GuiT("GuiTR_DeviceInformation"), menuID.offline_device_info, typeof(DeviceInformationUi), new DeviceInformationViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(offlinedeviceinfo, basicSetup.Id);

			var offlineSensor = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor"), menuID.offline_sensor, typeof(SensorUi), new SensorViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(offlineSensor, detailedSetup.Id);
			var offlineSensor1 = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor1"), menuID.offline_sensor1, typeof(Sensor1Ui), new DeviceSetup.BasicSetup.Sensor1ViewModel(), this) { IsSelected = false };
			PageSelectorViewModel.AddNode(offlineSensor1, offlineSensor.Id);
			var offlineSensor2 = new PageSelectorItemViewModel(GuiT("GuiTR_Sensor2"), menuID.offline_sensor2, typeof(Sensor2Ui), new Sensor2ViewModel(), this) { IsSelected = false };
			PageSelectorViewModel.AddNode(offlineSensor2, offlineSensor.Id);

			var offlineAnalogOutput = new PageSelectorItemViewModel(GuiT("GuiTR_AnalogOutput"), menuID.offline_analog_output, typeof(AnalogOutputUi), new AnalogOutputViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(offlineAnalogOutput, detailedSetup.Id);

			var offlineTempDriftDetect = new PageSelectorItemViewModel(GuiT("GuiTR_DriftDetectionSetup"), menuID.online_drift_detection_setup, typeof(DriftDetectionSetupUI), new DriftDetectionSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(offlineTempDriftDetect, detailedSetup.Id);

			var lcdSetup = new PageSelectorItemViewModel(GuiT("GuiTR_LcdSetup"), menuID.offline_lcd_setup, typeof(LcdSetupUi), new DeviceSetup.DetailedSetup.LcdSetupViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(lcdSetup, detailedSetup.Id);
			var offlineLcd1Setup = new PageSelectorItemViewModel(GuiT("GuiTR_UI1"), menuID.offline_lcd_ui1, typeof(UI1Ui), new UI1ViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(offlineLcd1Setup, lcdSetup.Id);
			var offlineLcd2Setup = new PageSelectorItemViewModel(GuiT("GuiTR_UI2"), menuID.offline_lcd_ui2, typeof(UI2Ui), new UI2ViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(offlineLcd2Setup, lcdSetup.Id);
			var offlineLcd3Setup = new PageSelectorItemViewModel(GuiT("GuiTR_UI3"), menuID.offline_lcd_ui3, typeof(UI3Ui), new UI3ViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(offlineLcd3Setup, lcdSetup.Id);
			var offlineLcd4Setup = new PageSelectorItemViewModel(GuiT("GuiTR_UI4"), menuID.offline_lcd_ui4, typeof(UI4Ui), new UI4ViewModel(), this) { IsSelected = false, IsExpanded = true };
			PageSelectorViewModel.AddNode(offlineLcd4Setup, lcdSetup.Id);
		}

		/// <summary>
		/// Registers one translator built over the TextResources type so localized text resources
		/// are available to this view model.
		/// </summary>
		protected override void CreateResourceTranslators()
		{
			var textResourceTranslator = new ResXResourceTranslator("", typeof(TextResources));
			AddResourceTranslator(textResourceTranslator);
		}

		/// <summary>
		/// The offline DTM source matches the DataSource.OfflineDTM that the offline page view
		/// models refresh from.
		/// </summary>
		protected override void InitializeFdtDataSource()
		{
			SetFdtDataSource(Fdt.Dtm.Ui.DataSource.OfflineDtm);
		}

		protected override void CustomInitialize()
		{
			// Only English, Simplified Chinese (zh-CN) and Russian are offered, in this order.
			// Index 0, English, is the fallback.
			var selections = new List<LanguageSelection>()
			{
				new LanguageSelection(new CultureInfo("en")),
				new LanguageSelection(new CultureInfo("zh-CN")),
				new LanguageSelection(new CultureInfo("ru")),
			};

			LanguageSelections = new ReadOnlyCollection<LanguageSelection>(selections);

			// A match is either the exact current culture or its parent. Example: current culture
			// ru-RU has parent ru, so Russian is chosen; en-US resolves to en. A culture such as
			// de-DE matches nothing and falls through to English.
			var currentLanguage = selections.FirstOrDefault(item=>item.Culture.Equals(CurrentCulture) || item.Culture.Equals(CurrentCulture.Parent));
			if (currentLanguage != null)
			{
				SelectedLanguage = currentLanguage;
			}
			else
			{
				SelectedLanguage = selections[0];
			}
		}

		public ReadOnlyCollection<LanguageSelection> LanguageSelections { get; private set; }

		public LanguageSelection SelectedLanguage
		{
			get
			{
				return this._selectedLanguage;
			}
			set
			{
				// The field is read after SetProperty has run. SetCulture is called on every
				// assignment, including when the same language is set again.
				SetProperty(ref _selectedLanguage, value, "SelectedLanguage");
				SetCulture(_selectedLanguage.Culture);
			}
		}
	}
}
