/*
 * Backs the review page, which shows identifying and revision data for the device as seventeen
 * controls: four combo boxes and thirteen text boxes. CreateControlData registers each control
 * under a string id. Each public property fetches its control back by the same id through
 * GetControlById on every access, so a view that binds to a property reaches the control
 * registered with that id. The controls are filled from the device when the page control loads and
 * from offline data whenever an OfflineDataUpdateMessage arrives in an event batch.
 */
using System;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    internal class ReviewViewModel : PageViewModel
    {
        #region Protected Members
        protected override void CreateControlData()
        {
            // The ids given here are the keys the properties below pass to GetControlById, so
            // renaming one side without the other leaves that property looking up an id that was
            // never registered.
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new ComboBoxControlViewModel("write_protect"));
            // The TextBoxType passed with each text box is the value type the box is created for:
            // device_id and FinalAssemblyNumber as Unsigned32, config_change_counter as
            // Unsigned16, the variable count and the four revision fields as Unsigned8, the tag,
            // descriptor and message fields as String, and Date as Date.
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.Unsigned32));
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.Unsigned16));
            ControlData.Add(new TextBoxControlViewModel("max_num_device_variables", TextBoxType.Unsigned8));
            ControlData.Add(new TextBoxControlViewModel("tag", TextBoxType.String));
            ControlData.Add(new TextBoxControlViewModel("LongTag", TextBoxType.String));
            ControlData.Add(new TextBoxControlViewModel("Descriptor", TextBoxType.String));
            ControlData.Add(new TextBoxControlViewModel("MessageString", TextBoxType.String));
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.Date));
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.Unsigned32));
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.Unsigned8));
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.Unsigned8));
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.Unsigned8));
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.Unsigned8));
            // polling_address is registered last and as a combo box, unlike the other numeric
            // fields here, which are text boxes.
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Each property is read-only and calls GetControlById on every get instead of caching the
        /// control, so it returns whatever is registered under its id at that moment.
        /// </summary>
        public ComboBoxControlViewModel device_type
        {
            get { return GetControlById<ComboBoxControlViewModel>("device_type"); }
        }

        public ComboBoxControlViewModel private_label_distributor
        {
            get { return GetControlById<ComboBoxControlViewModel>("private_label_distributor"); }
        }

        public ComboBoxControlViewModel write_protect
        {
            get { return GetControlById<ComboBoxControlViewModel>("write_protect"); }
        }

        public TextBoxControlViewModel device_id
        {
            get { return GetControlById<TextBoxControlViewModel>("device_id"); }
        }

        public TextBoxControlViewModel config_change_counter
        {
            get { return GetControlById<TextBoxControlViewModel>("config_change_counter"); }
        }

        public TextBoxControlViewModel max_num_device_variables
        {
            get { return GetControlById<TextBoxControlViewModel>("max_num_device_variables"); }
        }

        public TextBoxControlViewModel tag
        {
            get { return GetControlById<TextBoxControlViewModel>("tag"); }
        }

        /// <summary>
        /// The property is named longTag but looks up the id LongTag, because the lookup goes by
        /// the registered string, not by the property name.
        /// </summary>
        public TextBoxControlViewModel longTag
        {
            get { return GetControlById<TextBoxControlViewModel>("LongTag"); }
        }

        public TextBoxControlViewModel Descriptor
        {
            get { return GetControlById<TextBoxControlViewModel>("Descriptor"); }
        }

        public TextBoxControlViewModel MessageString
        {
            get { return GetControlById<TextBoxControlViewModel>("MessageString"); }
        }

        public TextBoxControlViewModel Date
        {
            get { return GetControlById<TextBoxControlViewModel>("Date"); }
        }

        public TextBoxControlViewModel FinalAssemblyNumber
        {
            get { return GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber"); }
        }

        public TextBoxControlViewModel universal_revision
        {
            get { return GetControlById<TextBoxControlViewModel>("universal_revision"); }
        }

        public TextBoxControlViewModel transmitter_revision
        {
            get { return GetControlById<TextBoxControlViewModel>("transmitter_revision"); }
        }

        public TextBoxControlViewModel software_revision
        {
            get { return GetControlById<TextBoxControlViewModel>("software_revision"); }
        }

        public TextBoxControlViewModel hardware_revision
        {
            get { return GetControlById<TextBoxControlViewModel>("hardware_revision"); }
        }

        public ComboBoxControlViewModel polling_address
        {
            get { return GetControlById<ComboBoxControlViewModel>("polling_address"); }
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// After the base handler, each OfflineDataUpdateMessage in the batch triggers one
        /// RefreshControlData call with the offline source; an empty batch changes nothing here.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            if (eventMessages.Count > 0)
            {
                foreach (DtmEventMessage message in eventMessages)
                {
                    if (message is OfflineDataUpdateMessage)
                    {
                        RefreshControlData(DataSource.Offline);
                    }
                }
            }
        }
        #endregion
    }
}
