/*
 * Backs the offline device information page. Fifteen controls, covering identity values, tag and
 * descriptor text, a date, write protection and four revision numbers, are registered by id, and
 * each is exposed through a property that looks it up by that id. The page updates its summary
 * state when initialized and loads the controls from offline data when the page control loads. It
 * reloads them whenever an incoming DTM event batch contains an offline data update, after the
 * base handler has run.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;
using Fdt.Dtm;
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DeviceInformation
{
    public class DeviceInformationViewModel : PageViewModel
    {
        #region Data

        #region UI Controls
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            // TextBoxType sets the entry format for each field. device_id and FinalAssemblyNumber
            // share the DeviceId format, the change counter uses UnsignedHex, Date uses HartDate3,
            // and the four revisions use Unsigned.
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.DeviceId));
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.UnsignedHex));
            // default(TextBoxType) passes the enum's zero value, whichever member that is; tag,
            // LongTag, Descriptor and MessageString all use it.
            ControlData.Add(new TextBoxControlViewModel("tag", default(TextBoxType)));
            ControlData.Add(new TextBoxControlViewModel("LongTag", default(TextBoxType)));
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.HartDate3));
            ControlData.Add(new ComboBoxControlViewModel("WriteProtect"));
            ControlData.Add(new TextBoxControlViewModel("Descriptor", default(TextBoxType)));
            ControlData.Add(new TextBoxControlViewModel("MessageString", default(TextBoxType)));
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber",TextBoxType.DeviceId));
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.Unsigned));
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.Unsigned));
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.Unsigned));
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.Unsigned));
        }
        #endregion

        #region PageViewModel
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }
        #endregion
        #endregion

        #region UI Control Properties

        #region Tag
        /// <summary>
        /// Ids on this page mix snake_case and PascalCase, so each getter string has to be copied
        /// exactly from CreateControlData.
        /// </summary>
        public ComboBoxControlViewModel private_label_distributor { get { return this.GetControlById<ComboBoxControlViewModel>("private_label_distributor"); } }

        public ComboBoxControlViewModel device_type { get { return this.GetControlById<ComboBoxControlViewModel>("device_type"); } }

        public TextBoxControlViewModel device_id { get { return this.GetControlById<TextBoxControlViewModel>("device_id"); } }

        public TextBoxControlViewModel config_change_counter { get { return this.GetControlById<TextBoxControlViewModel>("config_change_counter"); } }

        public TextBoxControlViewModel tag { get { return this.GetControlById<TextBoxControlViewModel>("tag"); } }

        /// <summary>
        /// The property is longTag but the registered id is LongTag; the lookup goes by the id
        /// string, so its casing must match the one in CreateControlData.
        /// </summary>
        public TextBoxControlViewModel longTag { get { return this.GetControlById<TextBoxControlViewModel>("LongTag"); } }

        public TextBoxControlViewModel Date { get { return this.GetControlById<TextBoxControlViewModel>("Date"); } }

        public ComboBoxControlViewModel WriteProtect { get { return this.GetControlById<ComboBoxControlViewModel>("WriteProtect"); } }       

        public TextBoxControlViewModel Descriptor { get { return this.GetControlById<TextBoxControlViewModel>("Descriptor"); } }

        public TextBoxControlViewModel MessageString { get { return this.GetControlById<TextBoxControlViewModel>("MessageString"); } }

        public TextBoxControlViewModel FinalAssemblyNumber { get { return this.GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber"); } }
        #endregion

        #region Revisions
        public TextBoxControlViewModel universal_revision { get { return this.GetControlById<TextBoxControlViewModel>("universal_revision"); } }

        public TextBoxControlViewModel transmitter_revision { get { return this.GetControlById<TextBoxControlViewModel>("transmitter_revision"); } }

        public TextBoxControlViewModel software_revision { get { return this.GetControlById<TextBoxControlViewModel>("software_revision"); } }

        public TextBoxControlViewModel hardware_revision { get { return this.GetControlById<TextBoxControlViewModel>("hardware_revision"); } }



        #endregion

        #endregion

        #region Event Handling
        /// <summary>
        /// Base handling runs first, and then each OfflineDataUpdateMessage in the batch triggers
        /// its own offline refresh. For example, a batch holding one such message and two other
        /// events refreshes once.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }

        #endregion
    }
}
