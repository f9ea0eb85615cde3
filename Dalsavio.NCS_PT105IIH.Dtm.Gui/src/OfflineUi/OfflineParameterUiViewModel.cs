/*
 * Drives the offline parameter window: it builds the tree of configuration pages, binds data
 * access to the offline source, registers the text resources and offers three UI languages. The
 * base class calls the overridden hooks. CreatePageViewModels adds the device setup tree and then
 * the HART output page, and each node pairs a translated title, a menu id, a view type and a fresh
 * page view model. Choosing a language stores it and switches the view model's culture straight
 * away.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Collections.ObjectModel;

using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;

using Dalsavio.NCS_PT105IIH.Dtm.Shared.MenuID;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.Resources;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.HartOutput;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.SpecialCurve;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup.UserUnit;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Pressure;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.SensorInformation;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Temperature;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.PVSetup;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup;
using LanguageSelection = Dalsavio.NCS_TT105H.Dtm.Gui.LanguageSelection;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi
{
	public class OfflineParameterUiViewModel : DtmUiViewModel
	{
		private LanguageSelection _selectedLanguage;

		public PageSelectorViewModel PageSelectorViewModel
		{
			// Direct cast: if the base selector is any other type this throws
			// InvalidCastException, and every AddNode call below goes through it.
			get { return (PageSelectorViewModel)this.PageSelector; }
		}

		/// <summary>
		/// Passes OperationMode.ReadOnly to the base, which is why OfflineParameterUiFunction
		/// reports the Normal UI mode unless the mode later becomes ReadWrite.
		/// </summary>
		public OfflineParameterUiViewModel(IUiFunctionState uiFunctionState) : base(uiFunctionState, OperationMode.ReadOnly)
		{
		}

		/// <summary>
		/// Device setup nodes are added before the HART output node, so Device Setup is the first
		/// root in the tree and HART Output the second.
		/// </summary>
		protected override void CreatePageViewModels()
		{
			this.AddDeviceSetupPages();
			this.AddHartOutputPages();
		}
		/// <summary>
		/// Builds this tree, adding each parent before its children because AddNode takes the
		/// parent's Id: Device Setup &gt; Basic Setup (PV Setup, Special Curve, Device Information)
		/// and Detailed Setup (Sensor &gt; Pressure, Temperature, Sensor Information; Analog
		/// Output; LCD Setup &gt; User Unit).
		/// </summary>
		protected void AddDeviceSetupPages()
		{
			var v_menu = new MenuID();
			// The only node created with IsSelected true, so Device Setup is the page shown first;
			// every other node sets it false.
			PageSelectorItemViewModel device_setup = new PageSelectorItemViewModel(
				GuiT("GuiTR_DeviceSetup"),	v_menu.offline_device_setup,
				typeof(DeviceSetupUi),
				new DeviceSetupViewModel(), this)
			{ IsSelected = true, IsExpanded = true };


			// A null parent id makes this a root node.
			this.PageSelectorViewModel.AddNode(device_setup,null);

			PageSelectorItemViewModel basic_setup = new PageSelectorItemViewModel(
				GuiT("GuiTR_BasicSetup"), v_menu.offline_basic_setup,
				typeof(BasicSetupUi),
				new BasicSetupViewModel(), this)
			{ IsSelected = false, IsExpanded = true };


			this.PageSelectorViewModel.AddNode(basic_setup, device_setup.Id);

			PageSelectorItemViewModel detailed_setup = new PageSelectorItemViewModel(
				GuiT("GuiTR_DetailedSetup"), v_menu.offline_detailed_setup,
				typeof(DetailedSetupUi),
				new DetailedSetupViewModel(), this)
			{ IsSelected = false, IsExpanded = true };

			this.PageSelectorViewModel.AddNode(detailed_setup, device_setup.Id);

			PageSelectorItemViewModel pv_setup = new PageSelectorItemViewModel(
				GuiT("GuiTR_PvSetup"), v_menu.offline_pv_setup,
				typeof(PVSetupUi),
				new PVSetupViewModel(), this)
			{ IsSelected = false, IsExpanded = true };

			this.PageSelectorViewModel.AddNode(pv_setup, basic_setup.Id);

			PageSelectorItemViewModel special_curve = new PageSelectorItemViewModel(
				GuiT("GuiTR_SpecialCurve"), v_menu.online_special_curve,
				typeof(SpecialCurveUi),
				new SpecialCurveViewModel(), this)
			{ IsSelected = false };

			this.PageSelectorViewModel.AddNode(special_curve, basic_setup.Id);

			PageSelectorItemViewModel device_information = new PageSelectorItemViewModel(
				GuiT("GuiTR_DeviceInformation"), v_menu.offline_device_info,
				typeof(DeviceInformationUi),
				new DeviceInformationViewModel(), this)
			{ IsSelected = false, IsExpanded = true };

			this.PageSelectorViewModel.AddNode(device_information, basic_setup.Id);




			PageSelectorItemViewModel sensor = new PageSelectorItemViewModel(
				GuiT("GuiTR_Sensor"), v_menu.offline_sensor,
				typeof(SensorUi),
				new SensorViewModel(), this)
			{ IsSelected = false, IsExpanded = true };

			this.PageSelectorViewModel.AddNode(sensor, detailed_setup.Id);

			PageSelectorItemViewModel pressure_information = new PageSelectorItemViewModel(
				GuiT("GuiTR_PressureInfo"), v_menu.online_pressure_information,
				typeof(PressureUi),
				new PressureViewModel(), this)
			{ IsSelected = false, IsExpanded = true };

			this.PageSelectorViewModel.AddNode(pressure_information, sensor.Id);

			PageSelectorItemViewModel temperature_information = new PageSelectorItemViewModel(
				GuiT("GuiTR_TemperatureInfo"), v_menu.offline_temperature_information,
				typeof(TemperatureUi),
				new TemperatureViewModel(), this)
			{ IsSelected = false, IsExpanded = true };

			this.PageSelectorViewModel.AddNode(temperature_information, sensor.Id);

			PageSelectorItemViewModel sensor_information = new PageSelectorItemViewModel(
				GuiT("GuiTR_SensorInformation"), v_menu.offline_sensor_information,
				typeof(SensorInformation),
				new SensorInformationViewModel(), this)
			{ IsSelected = false, IsExpanded = true };

			this.PageSelectorViewModel.AddNode(sensor_information, sensor.Id);

			PageSelectorItemViewModel analog_output = new PageSelectorItemViewModel(
				GuiT("GuiTR_AnalogOutput"), v_menu.offline_analog_output,
				typeof(AnalogOutputUi),
				new AnalogOutputViewModel(), this)
			{ IsSelected = false, IsExpanded = true };

			this.PageSelectorViewModel.AddNode(analog_output, detailed_setup.Id);


			PageSelectorItemViewModel lcd_setup = new PageSelectorItemViewModel(
				GuiT("GuiTR_LcdSetup"), v_menu.online_lcd_setup,
				typeof(LcdSetupUi),
				new LcdSetupViewModel(), this)
			{ IsSelected = false, IsExpanded = true };


			this.PageSelectorViewModel.AddNode(lcd_setup, detailed_setup.Id);

			PageSelectorItemViewModel user_unit = new PageSelectorItemViewModel(
				GuiT("GuiTR_UserUnit"), v_menu.online_user_unit,
				typeof(UserUnitUi),
				new UserUnitViewModel(), this)
			{ IsSelected = false, IsExpanded = true };

			this.PageSelectorViewModel.AddNode(user_unit, lcd_setup.Id);

		}
		protected void AddHartOutputPages()
		{
			var v_menu = new MenuID();
			PageSelectorItemViewModel hartOutput = new PageSelectorItemViewModel(
				GuiT("GuiTR_HartOutput"), v_menu.online_hart_output,
				typeof(HartOutputUi),
				new HartOutputViewModel(), this)
			{ IsSelected = false, IsExpanded = true };


			// Added as a second root node with no children.
			this.PageSelectorViewModel.AddNode(hartOutput,null);
		}

		protected override void CreateResourceTranslators()
		{
			ResXResourceTranslator textResourceTranslator = new ResXResourceTranslator(string.Empty, typeof(TextResources));
			this.AddResourceTranslator(textResourceTranslator);
		}

		protected override void InitializeFdtDataSource()
		{
			// Points FDT data access at the offline dataset.
			this.SetFdtDataSource(Fdt.Dtm.Ui.DataSource.Offline);
		}

		/// <summary>
		/// Offers English, Simplified Chinese and Russian and picks the entry whose culture equals
		/// the current culture or its parent, else English. For example, ru-RU matches ru through
		/// its Parent, en matches directly, and de-DE matches neither and falls back to
		/// languages[0], which is en.
		/// </summary>
		protected override void CustomInitialize()
		{
			List<LanguageSelection> languages = new List<LanguageSelection>()
			{
				new LanguageSelection(new CultureInfo("en")),
				new LanguageSelection(new CultureInfo("zh-CN")),
				new LanguageSelection(new CultureInfo("ru"))
			};
			// Wrapped read-only so that callers can read the entries but not add or remove any.
			this.LanguageSelections = new ReadOnlyCollection<LanguageSelection>(languages);

			LanguageSelection selectedLanguage = languages.FirstOrDefault(
				item => item.Culture.Equals(this.CurrentCulture) || item.Culture.Equals(this.CurrentCulture.Parent));
			if (selectedLanguage != null)
			{
				this.SelectedLanguage = selectedLanguage;
			}
			else
			{
				this.SelectedLanguage = languages[0];
			}
		}

		public ReadOnlyCollection<LanguageSelection> LanguageSelections
		{
			get;
			private set;
		}

		public LanguageSelection SelectedLanguage
		{
			get
			{
				return this._selectedLanguage;
			}
			set
			{
				// SetProperty stores the value first, so SetCulture reads the new selection;
				// SetCulture runs on every assignment, even when the same language is set again.
				this.SetProperty<LanguageSelection>(ref this._selectedLanguage, value, "SelectedLanguage");
				this.SetCulture(_selectedLanguage.Culture);
			}
		}
	}
}
