/*
 * Builds a page of combo box and text box controls keyed by string parameter identifiers, and
 * exposes each control through a property that looks it up by the same identifier. Initialization
 * only refreshes the page summary state. Each load runs the base handling first and then requests
 * every control's value from the device. DTM-specific events go to the base handler first, and any
 * offline data update reloads the page from the cache. The identifiers in CreateControlData and in
 * the property getters must stay in step, or a getter will look up an identifier that was never
 * added.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using ParameterExposure = SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    /// <summary>
    /// Read-only style page listing device identity, tag and revision values by parameter
    /// identifier.
    /// </summary>
    class ReviewViewModel : PageViewModel
    {
        #region Methods

        /// <summary>
        /// Every control is added here once, and each getter below finds it again by the identifier
        /// given at this point.
        /// </summary>
        protected override void CreateControlData()
        {
            // Each identifier must match the parameter name the device-management layer uses,
            // including its exact casing.
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            // The four combo boxes are created from the identifier alone, while each text box also
            // gets a TextBoxType.
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new ComboBoxControlViewModel("WriteProtect"));
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
            // Text box types set the accepted range, for example Byte limits the revision fields
            // to 0 to 255.
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.UInt32));
            // The counter uses UInt16, so it accepts 0 to 65535, a narrower range than the UInt32
            // used for device_id and FinalAssemblyNumber.
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.UInt16));
            ControlData.Add(new TextBoxControlViewModel("max_num_device_variables", TextBoxType.Byte));
            // These four string fields all use the Text type, unlike the numeric and DateTime
            // fields around them.
            ControlData.Add(new TextBoxControlViewModel("tag", TextBoxType.Text));
            ControlData.Add(new TextBoxControlViewModel("LongTag", TextBoxType.Text));
            ControlData.Add(new TextBoxControlViewModel("Descriptor", TextBoxType.Text));
            ControlData.Add(new TextBoxControlViewModel("MessageString", TextBoxType.Text));
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.DateTime));
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.UInt32));
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.Byte));
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.Byte));
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.Byte));
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.Byte));
          
        }

        /// <summary>
        /// No values are read here; the first read happens when the page control loads.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            // The base load handling runs before the device read is requested, so that read starts
            // only after the shared page setup is done.
            base.PageControlLoaded();
            // Values are read from the device on every load so the review reflects the connected
            // transmitter.
            RefreshControlData(ParameterExposure.DataSource.Device);
        }

        /// <summary>
        /// Each getter calls GetControlById on every access instead of caching a field, so it
        /// returns whatever control ControlData holds for that identifier at that moment.
        /// </summary>
        public ComboBoxControlViewModel device_type
        {
            get { return GetControlById<ComboBoxControlViewModel>("device_type"); }
        }
        public ComboBoxControlViewModel private_label_distributor
        {
            get { return GetControlById<ComboBoxControlViewModel>("private_label_distributor"); }
        }
        public ComboBoxControlViewModel WriteProtect
        {
            get { return GetControlById<ComboBoxControlViewModel>("WriteProtect"); }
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
        /// The property name differs in case from its "LongTag" identifier; the lookup uses the
        /// identifier.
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
        /// <summary>
        /// This property is declared last although its control is added fourth; order doesn't
        /// matter because each lookup goes by identifier, not by position.
        /// </summary>
        public ComboBoxControlViewModel polling_address
        {
            get { return GetControlById<ComboBoxControlViewModel>("polling_address"); }
        }

        #endregion

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The shared event handling runs before this page reacts to the batch.
            base.HandleDtmSpecificEvent(eventMessages);
            // Each OfflineDataUpdateMessage in the batch starts its own cache refresh, so a batch
            // holding two such messages refreshes the page twice, and a batch with none leaves the
            // shown values untouched.
            foreach (var eventMessage in eventMessages)
            {
                // After an offline edit the page reloads from the cache so it shows the edited
                // values.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // A interaction, the data has been changed.
                    RefreshControlData(ParameterExposure.DataSource.Cache);
                }
            }
        }
    }
}
