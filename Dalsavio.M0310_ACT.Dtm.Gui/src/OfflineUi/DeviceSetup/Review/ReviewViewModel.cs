/*
 * Backs the review page, which gathers seventeen controls for device identity and configuration.
 * Three combo boxes come first and a polling address combo box comes last, with thirteen text
 * boxes in between whose TextBoxType selects hexadecimal string, unsigned or signed integer, date
 * or plain text. Each control is registered under a string id in CreateControlData and exposed as
 * a property that looks up the same id. Values are refreshed from the device on page load and for
 * each OfflineDataUpdateMessage in an event batch.
 */
using Dalsavio.G0310.Dtm.Shared;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.Review
{
    class ReviewViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new ComboBoxControlViewModel("write_protect"));
            // device_id and FinalAssemblyNumber use HEXADECIMAL_STRING, config_change_counter uses
            // the unsigned UINT_NO_SUFFIX, and the count and revision fields use the signed
            // INT_NO_SUFFIX.
            ControlData.Add(new TextBoxControlViewModel("device_id",TextBoxType.HEXADECIMAL_STRING));
            ControlData.Add(new TextBoxControlViewModel("config_change_counter",TextBoxType.UINT_NO_SUFFIX));
            ControlData.Add(new TextBoxControlViewModel("max_num_device_variables", TextBoxType.INT_NO_SUFFIX));                    
            ControlData.Add(new TextBoxControlViewModel("tag", TextBoxType.NORMAL));
            // The ids from LongTag to FinalAssemblyNumber are written in mixed case while the rest
            // are lower case, so lookups must use the same text, as the properties below do.
            ControlData.Add(new TextBoxControlViewModel("LongTag", TextBoxType.NORMAL));
            ControlData.Add(new TextBoxControlViewModel("Descriptor", TextBoxType.NORMAL));
            ControlData.Add(new TextBoxControlViewModel("MessageString", TextBoxType.NORMAL));
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.DATE));
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.HEXADECIMAL_STRING));
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.INT_NO_SUFFIX));
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.INT_NO_SUFFIX));
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.INT_NO_SUFFIX));
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.INT_NO_SUFFIX));           
            // polling_address is the only combo box registered after the text boxes, and controls
            // are added to ControlData in the order written here.
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            //do not delete: Request the device for current value
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        #region Properties

        /// <summary>
        /// Property names mostly repeat their id as written, but longTag differs in case from its
        /// id LongTag, so trace a control by its id string rather than by the property name.
        /// </summary>
        public ComboBoxControlViewModel device_type => GetControlById<ComboBoxControlViewModel>("device_type");
        public ComboBoxControlViewModel private_label_distributor => GetControlById<ComboBoxControlViewModel>("private_label_distributor");
        public ComboBoxControlViewModel write_protect => GetControlById<ComboBoxControlViewModel>("write_protect");
        public TextBoxControlViewModel device_id => GetControlById<TextBoxControlViewModel>("device_id");
        public TextBoxControlViewModel config_change_counter => GetControlById<TextBoxControlViewModel>("config_change_counter");
        public TextBoxControlViewModel max_num_device_variables => GetControlById<TextBoxControlViewModel>("max_num_device_variables");
        public TextBoxControlViewModel tag => GetControlById<TextBoxControlViewModel>("tag");
        public TextBoxControlViewModel longTag => GetControlById<TextBoxControlViewModel>("LongTag");
        public TextBoxControlViewModel Descriptor => GetControlById<TextBoxControlViewModel>("Descriptor");
        public TextBoxControlViewModel MessageString => GetControlById<TextBoxControlViewModel>("MessageString");
        public TextBoxControlViewModel Date => GetControlById<TextBoxControlViewModel>("Date");
        public TextBoxControlViewModel FinalAssemblyNumber => GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber");
        public TextBoxControlViewModel universal_revision => GetControlById<TextBoxControlViewModel>("universal_revision");
        public TextBoxControlViewModel transmitter_revision => GetControlById<TextBoxControlViewModel>("transmitter_revision");
        public TextBoxControlViewModel software_revision => GetControlById<TextBoxControlViewModel>("software_revision");
        public TextBoxControlViewModel hardware_revision => GetControlById<TextBoxControlViewModel>("hardware_revision");
        public ComboBoxControlViewModel polling_address => GetControlById<ComboBoxControlViewModel>("polling_address");

        #endregion

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // Each OfflineDataUpdateMessage causes its own device refresh, after the base handler
            // has processed the whole batch.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }
            }
        }
      
    }
}
