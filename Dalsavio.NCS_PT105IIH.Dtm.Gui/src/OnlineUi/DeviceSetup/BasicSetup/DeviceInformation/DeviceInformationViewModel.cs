/*
 * Backs a device information page whose fifteen controls are keyed by parameter ids: combo boxes
 * for choice values and text boxes typed as integer, decimal, HART date, enumeration or plain
 * text. Each control is exposed through a property that looks it up by id, for the view to bind
 * to. On load the page fills its controls from the online data source. An offline data update
 * message in a later event batch refreshes them from the offline source.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.Resources;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;
using Fdt.Dtm;
using System;

using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation
{
	internal class DeviceInformationViewModel : PageViewModel
	{	
		/// <summary>
		/// Each id string must equal the one its getter below looks up, or GetControlById is asked
		/// for an id that was never added.
		/// </summary>
		protected override void CreateControlData()
		{
			this.ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
			this.ControlData.Add(new ComboBoxControlViewModel("device_type"));
			this.ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.Integer));
			this.ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.Decimal));
			this.ControlData.Add(new TextBoxControlViewModel("tag"));
			this.ControlData.Add(new TextBoxControlViewModel("LongTag"));
			this.ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.HartDate));
			this.ControlData.Add(new ComboBoxControlViewModel("write_protect"));
			this.ControlData.Add(new TextBoxControlViewModel("Descriptor"));
			this.ControlData.Add(new TextBoxControlViewModel("MessageString"));
			this.ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.Integer));
			// The four revision values use Enum text boxes rather than combo boxes.
			this.ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.Enum));
			this.ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.Enum));
			this.ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.Enum));
			this.ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.Enum));
		}

		protected override void CustomInitialize()
		{
			this.RefreshPageSummaryState();
		}

		public override void PageControlLoaded()
		{
			base.PageControlLoaded();
			this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Online);
		}
		

		public ComboBoxControlViewModel private_label_distributor
		{
			get { return this.GetControlById<ComboBoxControlViewModel>("private_label_distributor"); }
		}
		public ComboBoxControlViewModel device_type
		{
			get { return this.GetControlById<ComboBoxControlViewModel>("device_type"); }
		}
		public TextBoxControlViewModel device_id
		{
			get { return this.GetControlById<TextBoxControlViewModel>("device_id"); }
		}
		public TextBoxControlViewModel config_change_counter
		{
			get { return this.GetControlById<TextBoxControlViewModel>("config_change_counter"); }
		}
		public TextBoxControlViewModel tag
		{
			get { return this.GetControlById<TextBoxControlViewModel>("tag"); }
		}
		/// <summary>
		/// The property name starts lower case while the control id is LongTag; bindings use the
		/// property name, the lookup uses the id.
		/// </summary>
		public TextBoxControlViewModel longTag
		{
			get { return this.GetControlById<TextBoxControlViewModel>("LongTag"); }
		}
		public TextBoxControlViewModel Date
		{
			get { return this.GetControlById<TextBoxControlViewModel>("Date"); }
		}
		public ComboBoxControlViewModel write_protect
		{
			get { return this.GetControlById<ComboBoxControlViewModel>("write_protect"); }
		}
		public TextBoxControlViewModel Descriptor
		{
			get { return this.GetControlById<TextBoxControlViewModel>("Descriptor"); }
		}
		public TextBoxControlViewModel MessageString
		{
			get { return this.GetControlById<TextBoxControlViewModel>("MessageString"); }
		}
		public TextBoxControlViewModel FinalAssemblyNumber
		{
			get { return this.GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber"); }
		}
		public TextBoxControlViewModel universal_revision
		{
			get { return this.GetControlById<TextBoxControlViewModel>("universal_revision"); }
		}
		public TextBoxControlViewModel transmitter_revision
		{
			get { return this.GetControlById<TextBoxControlViewModel>("transmitter_revision"); }
		}
		public TextBoxControlViewModel software_revision
		{
			get { return this.GetControlById<TextBoxControlViewModel>("software_revision"); }
		}
		public TextBoxControlViewModel hardware_revision
		{
			get { return this.GetControlById<TextBoxControlViewModel>("hardware_revision"); }
		}

		protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
		{
			// Base handling runs first. Then each OfflineDataUpdateMessage in the batch causes one
			// refresh, so two such messages refresh twice, and other message types get no handling
			// here.
			base.HandleDtmSpecificEvent(eventMessages);

			foreach (DtmEventMessage message in eventMessages)
			{
				if (message is OfflineDataUpdateMessage)
				{
					this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Offline);
				}
			}
		}
	}
}
