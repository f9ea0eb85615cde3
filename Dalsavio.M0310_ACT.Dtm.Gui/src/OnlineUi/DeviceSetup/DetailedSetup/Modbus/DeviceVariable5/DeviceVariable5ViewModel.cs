/*
 * A device-variable settings page that shows seven combo-box and text-box controls, each keyed by
 * an id taken from the shared dvID object. CreateControlData registers the controls under those
 * ids, and each property getter looks its control up with the same id. The first time the page
 * loads, values are refreshed from File and then from Device; every later load reads only from
 * Device. When an offline data update event arrives, the values are read from File again.
 */
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5
{
    class DeviceVariable5ViewModel : PageViewModel
    {
        /// <summary>
        /// Starts true and stays true until the first PageControlLoaded has run its
        /// File-then-Device refresh, which then clears it.
        /// </summary>
        private bool _firstTimePageLoaded;
        #region Constructor

        public DeviceVariable5ViewModel()
        {
            _firstTimePageLoaded = true;
        }

        #endregion Constructor
        #region Protected Methods

        protected override void CreateControlData()
        {
            // Each id registered here must equal the id its matching property getter passes to
            // GetControlById, or the getter will not find this control.
            ControlData.Add(new ComboBoxControlViewModel(dvID._default_unit));
            ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_fun_code));
            // The three register-address boxes use ByteHex entry, while the scaling factor uses
            // Real.
            ControlData.Add(new TextBoxControlViewModel(dvID._register_address, TextBoxType.ByteHex));
            ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_reg_data_type));
            ControlData.Add(new TextBoxControlViewModel(dvID._scaling_factor, TextBoxType.Real));
            ControlData.Add(new TextBoxControlViewModel(dvID._upper_register_address, TextBoxType.ByteHex));
            ControlData.Add(new TextBoxControlViewModel(dvID._lower_register_address, TextBoxType.ByteHex));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        #endregion Protected Methods
        #region Page Navigation Methods

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // On the first load, File is requested before Device, so the device read comes second.
            // On later loads the File read is skipped, because file-side changes arrive through
            // HandleDtmSpecificEvent instead.
            if (_firstTimePageLoaded)
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.File);
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
            }
        }

        #endregion Page Navigation Methods

        #region Controls

        /// <summary>
        /// C# runs field initializers before any constructor body, including the base constructor,
        /// so dvID already exists when CreateControlData reads it.
        /// </summary>
        private readonly Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID.DeviceVariable5ID dvID = new Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID.DeviceVariable5ID();

        public ComboBoxControlViewModel Default_unit
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._default_unit); }
        }
        public ComboBoxControlViewModel Modbus_fun_code
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._modbus_fun_code); }
        }
        public TextBoxControlViewModel Register_address
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._register_address); }
        }
        public ComboBoxControlViewModel Modbus_reg_data_type
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._modbus_reg_data_type); }
        }
        public TextBoxControlViewModel Scaling_factor
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._scaling_factor); }
        }
        public TextBoxControlViewModel Upper_register_address
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._upper_register_address); }
        }
        public TextBoxControlViewModel Lower_register_address
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._lower_register_address); }
        }

        ///
        /// <summary>
        ///     Handle DTM specific event
        ///     In this example the DTM specific events thrown from DtmService is handled
        /// </summary>
        ///
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // The File refresh runs once for each OfflineDataUpdateMessage in the batch, so a
            // batch holding two such messages refreshes twice.
            foreach (Fdt.Dtm.DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.File);
                }
            }
        }

        #endregion Controls
    }
}
