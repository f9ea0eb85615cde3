/*
 * Backs a device information page with fifteen controls, each registered in CreateControlData
 * under a string id and read back by a getter that looks the control up by that same id. Combo
 * boxes carry selectable values, and text boxes are typed as BASE64, UINT, INTEGER or Date, or
 * left untyped. PageControlLoaded reads values from the database and then from the device on its
 * first call, and only from the device afterwards. HandleDtmSpecificEvent re-reads database values
 * whenever an offline data update message arrives.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    internal class DeviceInformationViewModel : SydaRio.DtmManager.Gui.ViewModel.PageViewModel
    {
        /// <summary>
        /// Set in the constructor and cleared at the end of the first PageControlLoaded, so the
        /// database pass runs once per instance of this view model.
        /// </summary>
        private bool _firstTimePageLoaded;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceInformationViewModel"/> class.
        /// </summary>
        public DeviceInformationViewModel()
        {
            _firstTimePageLoaded = true;
        }

        /// <summary>
        /// The getters below match these ids as exact strings, case included; the longTag getter
        /// finds its control only because both sides use "LongTag". Adding a control means adding
        /// it here and adding a getter with the same id.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel("private_label_distributor"));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel("device_type"));
            // device_id and FinalAssemblyNumber both use the BASE64 text type, unlike the revision
            // fields further down, which use INTEGER.
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("device_id", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.BASE64));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("config_change_counter", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.UINT));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("tag"));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("LongTag"));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("Date", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.Date));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel("write_protect"));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("Descriptor"));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("MessageString"));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("FinalAssemblyNumber", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.BASE64));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("universal_revision", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.INTEGER));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("transmitter_revision", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.INTEGER));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("software_revision", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.INTEGER));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("hardware_revision", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.INTEGER));
        }

        /// <summary>
        /// Only asks for the page summary state to be refreshed; control values are loaded later in
        /// PageControlLoaded.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The base implementation runs before either refresh. The first call refreshes from the
        /// DataBase source and then from the Device source, so the device pass is the later of the
        /// two. Every later call skips the database and refreshes from the device only.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            if (_firstTimePageLoaded)
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.DataBase);
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
            }
        }

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel private_label_distributor => GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>("private_label_distributor");

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel device_type => GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>("device_type");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel device_id => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("device_id");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel config_change_counter => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("config_change_counter");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel tag => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("tag");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel longTag => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("LongTag");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Date => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("Date");

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel write_protect => GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>("write_protect");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Descriptor => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("Descriptor");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel MessageString => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("MessageString");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel FinalAssemblyNumber => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("FinalAssemblyNumber");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel universal_revision => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("universal_revision");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel transmitter_revision => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("transmitter_revision");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel software_revision => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("software_revision");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel hardware_revision => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("hardware_revision");

        /// <summary>
        /// The base handler runs first, then each message in the list is checked. Every
        /// OfflineDataUpdateMessage triggers its own database refresh, so a list holding two such
        /// messages refreshes twice. Other message types get no extra handling here, and the device
        /// is not re-read on this path.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (Fdt.Dtm.DtmEventMessage message in eventMessages)
            {
                if (message is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.DataBase);
                }
            }
        }
    }
}
