/*
 * Lists the transmitter's identity, tag texts, date and revision numbers on one page.
 * CreateControlData registers seventeen controls under string ids, and the properties expose each
 * control by the same id. Values are read from the device whenever the page loads and from the
 * cache after an offline edit. The page has no polling of its own.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using ParameterExposure = SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    /// <summary>
    /// Review page: the transmitter's identification and revisions, read from the device each time
    /// the page is shown. The ids are the ones the device information page uses.
    /// </summary>
    internal class ReviewViewModel : PageViewModel
    {
        /// <summary>
        /// These ids are the keys the properties below pass to GetControlById. Changing a string on
        /// one side only makes that property return a different control or none.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new ComboBoxControlViewModel("WriteProtect"));
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
            // Each numeric box is typed to the width of its value: device_id and
            // FinalAssemblyNumber as UInt32, config_change_counter as UInt16, and
            // max_num_device_variables and the four revisions as Byte.
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.UInt32));
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.UInt16));
            ControlData.Add(new TextBoxControlViewModel("max_num_device_variables", TextBoxType.Byte));
            // The tag, long tag, descriptor and message boxes take free text, while Date uses the
            // DateTime type.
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
        /// Only the summary state is refreshed here; control values wait for PageControlLoaded.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Read from the device on every load so the review shows the connected transmitter.
            RefreshControlData(ParameterExposure.DataSource.Device);
        }

        /// <summary>
        /// Each property calls GetControlById on every get, using the same id the control was
        /// registered under in CreateControlData.
        /// </summary>
        public ComboBoxControlViewModel device_type => GetControlById<ComboBoxControlViewModel>("device_type");
        public ComboBoxControlViewModel private_label_distributor => GetControlById<ComboBoxControlViewModel>("private_label_distributor");
        public ComboBoxControlViewModel WriteProtect => GetControlById<ComboBoxControlViewModel>("WriteProtect");
        public ComboBoxControlViewModel polling_address => GetControlById<ComboBoxControlViewModel>("polling_address");
        public TextBoxControlViewModel device_id => GetControlById<TextBoxControlViewModel>("device_id");
        public TextBoxControlViewModel config_change_counter => GetControlById<TextBoxControlViewModel>("config_change_counter");
        public TextBoxControlViewModel max_num_device_variables => GetControlById<TextBoxControlViewModel>("max_num_device_variables");
        public TextBoxControlViewModel tag => GetControlById<TextBoxControlViewModel>("tag");
        /// <summary>
        /// The property name starts in lower case, but the lookup id is "LongTag". The id string,
        /// not the property name, is what must match CreateControlData.
        /// </summary>
        public TextBoxControlViewModel longTag => GetControlById<TextBoxControlViewModel>("LongTag");
        public TextBoxControlViewModel Descriptor => GetControlById<TextBoxControlViewModel>("Descriptor");
        public TextBoxControlViewModel MessageString => GetControlById<TextBoxControlViewModel>("MessageString");
        public TextBoxControlViewModel Date => GetControlById<TextBoxControlViewModel>("Date");
        public TextBoxControlViewModel FinalAssemblyNumber => GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber");
        public TextBoxControlViewModel universal_revision => GetControlById<TextBoxControlViewModel>("universal_revision");
        public TextBoxControlViewModel transmitter_revision => GetControlById<TextBoxControlViewModel>("transmitter_revision");
        public TextBoxControlViewModel software_revision => GetControlById<TextBoxControlViewModel>("software_revision");
        public TextBoxControlViewModel hardware_revision => GetControlById<TextBoxControlViewModel>("hardware_revision");

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Each offline update message in the batch causes its own cache refresh.
            foreach (var eventMessage in eventMessages)
            {
                // After an offline edit the page reloads from the cache so it shows the edited
                // values.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(ParameterExposure.DataSource.Cache);
                }
            }
        }
    }
}
