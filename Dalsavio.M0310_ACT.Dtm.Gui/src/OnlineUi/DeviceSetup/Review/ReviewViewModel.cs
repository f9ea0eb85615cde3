/*
 * Review page model presenting seventeen identification and configuration controls: four combo
 * boxes and thirteen text boxes, each keyed by a string id. Every property looks up its control by
 * the same string that CreateControlData used to register it. Each time the page is shown the
 * values are read from the device; offline values are loaded on the first show and again whenever
 * an offline-data update event arrives. Unlike the variables pages, there is no cyclic polling.
 */
using System;
using System.CodeDom.Compiler;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.Review
{
    /// <summary>
    /// Defines a page.
    /// </summary>
    class ReviewViewModel : PageViewModel
    {
        /// <summary>
        /// True until the first PageControlLoaded has run, which is the only load that also reads
        /// offline data.
        /// </summary>
        private bool _firstTimePageLoaded;

        public ReviewViewModel()
        {
            _firstTimePageLoaded = true;
        }

        /// <summary>
        /// The string ids added here are the keys that the getters below look up, so renaming one
        /// means changing both places. The TextBoxType picks the input format for each control, for
        /// example U8bit for the revision fields, U16bit for config_change_counter and arrayofU8
        /// for device_id and FinalAssemblyNumber.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new ComboBoxControlViewModel("write_protect"));
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.arrayofU8));
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.U16bit));
            ControlData.Add(new TextBoxControlViewModel("max_num_device_variables", TextBoxType.U8bit));
            ControlData.Add(new TextBoxControlViewModel("tag", TextBoxType.AlphaNumeric));
            ControlData.Add(new TextBoxControlViewModel("LongTag", TextBoxType.AlphaNumeric));
            ControlData.Add(new TextBoxControlViewModel("Descriptor", TextBoxType.AlphaNumeric));
            ControlData.Add(new TextBoxControlViewModel("MessageString", TextBoxType.AlphaNumeric));
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.DateTime));
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.arrayofU8));
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.U8bit));
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.U8bit));
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.U8bit));
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.U8bit));
            ControlData.Add(new ComboBoxControlViewModel("polling_address"));
        }

        /// <summary>
        /// Initialization does nothing beyond refreshing the page summary state.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The base runs first. On the first show, offline values are requested before the device
        /// read; every later show requests the device only, while offline values are kept current
        /// through HandleDtmSpecificEvent.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.Offline);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }
        }
        
        /// <summary>
        /// Each property returns the registered control of the matching type for its id, for
        /// binding from the view.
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
        /// The property name starts lowercase, but the control id is "LongTag", which matches the
        /// id registered in CreateControlData.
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

        /// <summary>
        /// The base handler runs first; after that, each OfflineDataUpdateMessage in the batch
        /// triggers its own offline refresh.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var dtmEvent in eventMessages)
            {
                if (dtmEvent is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
