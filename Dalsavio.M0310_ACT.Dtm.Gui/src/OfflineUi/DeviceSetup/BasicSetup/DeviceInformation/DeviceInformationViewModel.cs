/*
 * Presents a page of device identity and revision fields as combo box and text box controls, each
 * registered under a string id. CreateControlData fills ControlData, and every public property
 * fetches its control back by the same id through GetControlById. The controls are refreshed from
 * data when the page control loads and whenever an OfflineDataUpdateMessage arrives among the DTM
 * events, while CustomInitialize refreshes only the page summary state.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;

using Fdt.Dtm;

using Fdt;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    /// <summary>
    /// Defines the <see cref="DeviceInformationViewModel" />.
    /// </summary>
    internal class DeviceInformationViewModel : PageViewModel
    {
        /// <summary>
        /// Defines the <see cref="DeviceInformationViewModel" />.
        /// </summary>
        public DeviceInformationViewModel()
        {
        }

        /// <summary>
        /// The CreateControlData.
        /// </summary>
        protected override void CreateControlData()
        {
            // Each id given here must match, character for character, the id that a property below
            // passes to GetControlById, since that string is the only link between a property and
            // the control added here.
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            // The TextBoxType argument picks the input kind of a field, such as hex for device_id
            // or unsigned for config_change_counter; fields given no type use the other
            // constructor overload.
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.HexNumber));
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.UnsignedInteger));
            ControlData.Add(new TextBoxControlViewModel("tag"));
            // This id is mixed case while its property is named longTag, so the lookup must use
            // the string LongTag, not the property name.
            ControlData.Add(new TextBoxControlViewModel("LongTag"));
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.Date));
            ControlData.Add(new ComboBoxControlViewModel("write_protect"));
            ControlData.Add(new TextBoxControlViewModel("Descriptor"));
            ControlData.Add(new TextBoxControlViewModel("MessageString"));
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.HexNumber));
            // All four revision fields share the FirmwareRevision text box type.
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.FirmwareRevision));
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.FirmwareRevision));
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.FirmwareRevision));
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.FirmwareRevision));
        }

        /// <summary>
        /// The CustomInitialize.
        /// </summary>
        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed here; the control values are filled later, in
            // PageControlLoaded and on offline data updates.
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The PageControlLoaded.
        /// </summary>
        public override void PageControlLoaded()
        {
            // The base load handling runs first, so the controls are refreshed only after it has
            // finished.
            base.PageControlLoaded();
            RefreshControlData();
        }

        /// <summary>
        /// Each property repeats the lookup on every read instead of storing a reference, so it
        /// returns whatever control is registered under that id in ControlData at that moment.
        /// </summary>
        public ComboBoxControlViewModel private_label_distributor => GetControlById<ComboBoxControlViewModel>("private_label_distributor");

        public ComboBoxControlViewModel device_type => GetControlById<ComboBoxControlViewModel>("device_type");

        public TextBoxControlViewModel device_id => GetControlById<TextBoxControlViewModel>("device_id");

        public TextBoxControlViewModel config_change_counter => GetControlById<TextBoxControlViewModel>("config_change_counter");

        public TextBoxControlViewModel tag => GetControlById<TextBoxControlViewModel>("tag");

        public TextBoxControlViewModel longTag => GetControlById<TextBoxControlViewModel>("LongTag");

        public TextBoxControlViewModel Date => GetControlById<TextBoxControlViewModel>("Date");

        public ComboBoxControlViewModel write_protect => GetControlById<ComboBoxControlViewModel>("write_protect");

        public TextBoxControlViewModel Descriptor => GetControlById<TextBoxControlViewModel>("Descriptor");

        public TextBoxControlViewModel MessageString => GetControlById<TextBoxControlViewModel>("MessageString");

        public TextBoxControlViewModel FinalAssemblyNumber => GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber");

        public TextBoxControlViewModel universal_revision => GetControlById<TextBoxControlViewModel>("universal_revision");

        public TextBoxControlViewModel transmitter_revision => GetControlById<TextBoxControlViewModel>("transmitter_revision");

        public TextBoxControlViewModel software_revision => GetControlById<TextBoxControlViewModel>("software_revision");

        public TextBoxControlViewModel hardware_revision => GetControlById<TextBoxControlViewModel>("hardware_revision");

        /// <summary>
        /// The HandleDtmSpecificEvent.
        /// </summary>
        /// <param name="eventMessages">The eventMessages<see cref="FdtList{DtmEventMessage}"/>.</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // RefreshControlData runs once per matching message, so a batch holding two
            // OfflineDataUpdateMessage entries refreshes the page twice; other message types are
            // left to the base handler called above.
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData();
                }
            }
        }
    }
}
