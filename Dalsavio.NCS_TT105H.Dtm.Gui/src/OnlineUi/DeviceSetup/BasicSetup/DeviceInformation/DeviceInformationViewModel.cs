/*
 * Builds a page that shows device identification parameters as text box and combo box controls and
 * keeps them in step with the device and its cached data. CreateControlData registers each control
 * under a string id. Each public property fetches the same control again through GetControlById
 * with that id, so the strings in both places must match exactly. Values are first requested from
 * the device when the page control loads. Whenever an OfflineDataUpdateMessage arrives among the
 * DTM events, the controls are refreshed from the cache instead.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.ParameterExposure;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    class DeviceInformationViewModel : PageViewModel
    {
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        public DeviceInformationViewModel() {

        }

        /// <summary>
        /// The text box type sets the input handling for each field. device_id and
        /// FinalAssemblyNumber are read-only, the four revision fields take hex input,
        /// config_change_counter takes a number and Date takes a date. Fields created without a
        /// type argument get whatever the constructor chooses by itself.
        /// </summary>
        protected override void CreateControlData() {
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.Readonly));
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.Number));
            ControlData.Add(new TextBoxControlViewModel("tag"));
            ControlData.Add(new TextBoxControlViewModel("LongTag"));
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.Date));
            ControlData.Add(new ComboBoxControlViewModel("WriteProtect"));
            ControlData.Add(new TextBoxControlViewModel("Descriptor"));
            ControlData.Add(new TextBoxControlViewModel("MessageString"));
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.Readonly));
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.HexNumber));
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.HexNumber));
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.HexNumber));
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.HexNumber));
        }

        protected override void CustomInitialize() {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The base handler runs first. Only then are the control values requested from the device
        /// with DataSource.DeviceReadonly, so the page shows device values rather than cached ones
        /// when it appears.
        /// </summary>
        public override void PageControlLoaded() {

            base.PageControlLoaded();
            RefreshControlData(DataSource.DeviceReadonly);
        }

        public ComboBoxControlViewModel private_label_distributor {
            get {
                return GetControlById<ComboBoxControlViewModel>("private_label_distributor");
            }
        }

        public ComboBoxControlViewModel device_type {
            get {
                return GetControlById<ComboBoxControlViewModel>("device_type");
            }
        }

        public TextBoxControlViewModel device_id {
            get {
                return GetControlById<TextBoxControlViewModel>("device_id");
            }
        }

        public TextBoxControlViewModel config_change_counter {
            get {
                return GetControlById<TextBoxControlViewModel>("config_change_counter");
            }
        }

        public TextBoxControlViewModel tag {
            get {
                return GetControlById<TextBoxControlViewModel>("tag");
            }
        }

        /// <summary>
        /// The property name starts in lower case, but the lookup id is "LongTag", which is the id
        /// registered in CreateControlData. A rename has to change both strings together.
        /// </summary>
        public TextBoxControlViewModel longTag {
            get {
                return GetControlById<TextBoxControlViewModel>("LongTag");
            }
        }

        public TextBoxControlViewModel Date {
            get {
                return GetControlById<TextBoxControlViewModel>("Date");
            }
        }

        public ComboBoxControlViewModel WriteProtect {
            get {
                return GetControlById<ComboBoxControlViewModel>("WriteProtect");
            }
        }

        public TextBoxControlViewModel Descriptor {
            get {
                return GetControlById<TextBoxControlViewModel>("Descriptor");
            }
        }

        public TextBoxControlViewModel MessageString {
            get {
                return GetControlById<TextBoxControlViewModel>("MessageString");
            }
        }

        public TextBoxControlViewModel FinalAssemblyNumber {
            get {
                return GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber");
            }
        }


        public TextBoxControlViewModel universal_revision {
            get {
                return GetControlById<TextBoxControlViewModel>("universal_revision");
            }
        }

        public TextBoxControlViewModel transmitter_revision {
            get {
                return GetControlById<TextBoxControlViewModel>("transmitter_revision");
            }
        }

        public TextBoxControlViewModel software_revision {
            get {
                return GetControlById<TextBoxControlViewModel>("software_revision");
            }
        }

        public TextBoxControlViewModel hardware_revision {
            get {
                return GetControlById<TextBoxControlViewModel>("hardware_revision");
            }
        }

        /// <summary>
        /// The base handler sees every event first. The loop then refreshes from the cache once for
        /// each OfflineDataUpdateMessage, so a batch holding two such messages triggers two
        /// refreshes. Other event types cause no refresh here.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages) {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages) {
                if (eventMessage is OfflineDataUpdateMessage) {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
