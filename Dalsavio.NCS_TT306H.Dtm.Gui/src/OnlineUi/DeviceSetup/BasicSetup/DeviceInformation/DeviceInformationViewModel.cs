/*
 * Backs a device-information page: it registers fifteen controls, each under a string ID, and
 * exposes each one through a typed property that looks it up by that same ID. When the page
 * control loads, the controls are refreshed from the Dtm data source. When an offline-data-update
 * event arrives, they are refreshed from the Dev source. Initialization only refreshes the page
 * summary state. Every property getter relies on CreateControlData having registered a control
 * whose ID matches exactly.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Fdt.Dtm;
using System;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    class DeviceInformationViewModel : PageViewModel
    {
        private PVID pvID = new PVID();

        private SVID svID = new SVID();

        /// <summary>
        /// Create the control bind in page
        /// </summary>
        protected override void CreateControlData()
        {
            // The string passed to each constructor is the lookup key for the getters below, not
            // the property name. For example, the longTag property finds its control through
            // "LongTag", so renaming an ID here without changing its getter breaks that lookup.
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            // The TextBoxType argument is chosen per field: Int32 for the change counter, Byte for
            // the four revision fields, UTCDate for Date, and UpperCaseString for the device and
            // assembly numbers.
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.UpperCaseString));
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.Int32));
            ControlData.Add(new TextBoxControlViewModel("tag", TextBoxType.SingleLine));
            ControlData.Add(new TextBoxControlViewModel("LongTag", TextBoxType.SingleLine));
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.UTCDate));
            ControlData.Add(new ComboBoxControlViewModel("WriteProtect"));
            ControlData.Add(new TextBoxControlViewModel("Descriptor", TextBoxType.SingleLine));
            ControlData.Add(new TextBoxControlViewModel("MessageString", TextBoxType.SingleLine));
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.UpperCaseString));
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.Byte));
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.Byte));
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.Byte));
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.Byte));
        }


        /// <summary>
        /// Page's custom initialization method.Write the custom initialization method by derived class.
        /// </summary>
        protected override void CustomInitialize()
        {
            // Initialization here does no loading of its own; control values are filled later,
            // when PageControlLoaded runs.
            RefreshPageSummaryState();
        }

        #region Control interface
        public ComboBoxControlViewModel private_label_distributor
        {
            // Each getter performs a fresh GetControlById lookup on every access instead of
            // caching the control, so it always reflects whatever control is registered under that
            // ID.
            get { return GetControlById<ComboBoxControlViewModel>("private_label_distributor"); }
        }

        public ComboBoxControlViewModel device_type
        {
            get { return GetControlById<ComboBoxControlViewModel>("device_type"); }
        }

        public TextBoxControlViewModel device_id
        {
            get { return GetControlById<TextBoxControlViewModel>("device_id"); }
        }

        public TextBoxControlViewModel config_change_counter
        {
            get { return GetControlById<TextBoxControlViewModel>("config_change_counter"); }
        }

        public TextBoxControlViewModel tag
        {
            get { return GetControlById<TextBoxControlViewModel>("tag"); }
        }

        public TextBoxControlViewModel longTag
        {
            get { return GetControlById<TextBoxControlViewModel>("LongTag"); }
        }

        public TextBoxControlViewModel Date
        {
            get { return GetControlById<TextBoxControlViewModel>("Date"); }
        }

        public ComboBoxControlViewModel WriteProtect
        {
            get { return GetControlById<ComboBoxControlViewModel>("WriteProtect"); }
        }

        public TextBoxControlViewModel Descriptor
        {
            get { return GetControlById<TextBoxControlViewModel>("Descriptor"); }
        }

        public TextBoxControlViewModel MessageString
        {
            get { return GetControlById<TextBoxControlViewModel>("MessageString"); }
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

        #endregion

        /// <summary>
        /// handle some event messages,write the method by derived class
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            // The base class handles the batch first; only afterwards does this page add its own
            // reaction.
            base.HandleDtmSpecificEvent(eventMessages);
            // The check runs once per message, so a batch holding two OfflineDataUpdateMessage
            // entries triggers two separate refreshes.
            foreach (var eventMsg in eventMessages)
            {
                if (eventMsg is OfflineDataUpdateMessage)
                {
                    // An offline data update reloads the controls from DataSource.Dev, whereas the
                    // initial page load reads from DataSource.Dtm.
                    RefreshControlData(DataSource.Dev);
                }
            }
        }

        /// <summary>
        /// invoked when page control loaded
        /// </summary>
        public override void PageControlLoaded()
        {
            // The base load logic runs before the refresh, so the page's own loaded-state handling
            // is complete before control values are read.
            base.PageControlLoaded();
            // This is the first point at which the registered controls receive their values.
            RefreshControlData(DataSource.Dtm);
        }
    }
}
