using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;




namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0

{
    /// <summary>
    /// Offline page for the Modbus mapping of device variable 0: unit, function code, register
    /// addresses, register data type and scaling factor.
    /// </summary>
    internal class DeviceVariable0ViewModel : PageViewModel
    {
        /// <summary>
        /// Field initializers run before the base constructor, so these IDs are already set even if
        /// the base class calls CreateControlData while it is being constructed.
        /// </summary>
        DeviceVariable0ID dvID = new DeviceVariable0ID();


        /// <summary>
        /// Used to define the available controls on the page.
        /// </summary>
        protected override void CreateControlData()
        {
            // Each control is keyed by an ID from dvID, and the properties below look controls up
            // with the same IDs, so both places must change together.
            ControlData.Add(new ComboBoxControlViewModel(dvID._default_unit));
            ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_fun_code));
            ControlData.Add(new TextBoxControlViewModel(dvID._register_address, TextBoxType.INT64));
            ControlData.Add(new ComboBoxControlViewModel(dvID._modbus_reg_data_type));
            ControlData.Add(new TextBoxControlViewModel(dvID._scaling_factor, TextBoxType.FLOAT));
            ControlData.Add(new TextBoxControlViewModel(dvID._upper_register_address, TextBoxType.INT64));
            ControlData.Add(new TextBoxControlViewModel(dvID._lower_register_address, TextBoxType.INT64));
        }

        /// <summary>
        /// This method can be overridden to execute code after the construction of the <see cref="ControlData"/>.
        /// </summary>
        protected override void CustomInitialize()
        {
            // ControlData is complete at this point, so the summary state covers every control
            // added above.
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when all controls within the page are loaded.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // This runs after the base load handling, so offline values are read only once the
            // controls are loaded.
            RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Gets the combo box control view model with Id <see cref="DeviceVariableWithModbusIDBase._default_unit"/>.
        /// </summary>
        public ComboBoxControlViewModel Default_unit
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._default_unit); }
        }

        /// <summary>
        /// Gets the combo box control view model with Id <see cref="DeviceVariableWithModbusIDBase._modbus_fun_code"/>.
        /// </summary>
        public ComboBoxControlViewModel Modbus_fun_code
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._modbus_fun_code); }
        }

        /// <summary>
        /// Gets the text box control view model with Id <see cref="DeviceVariableWithModbusIDBase._register_address"/>.
        /// </summary>
        public TextBoxControlViewModel Register_address
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._register_address); }
        }

        /// <summary>
        /// Gets the combo box control view model with Id <see cref="DeviceVariableWithModbusIDBase._modbus_reg_data_type"/>.
        /// </summary>
        public ComboBoxControlViewModel Modbus_reg_data_type
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._modbus_reg_data_type); }
        }

        /// <summary>
        /// Gets the text box control view model with Id <see cref="DeviceVariableWithModbusIDBase._scaling_factor"/>.
        /// </summary>
        public TextBoxControlViewModel Scaling_factor
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._scaling_factor); }
        }

        /// <summary>
        /// Gets the text box control view model with Id <see cref="DeviceVariableWithModbusIDBase._upper_register_address"/>.
        /// </summary>
        public TextBoxControlViewModel Upper_register_address
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._upper_register_address); }
        }

        /// <summary>
        /// Gets the text box control view model with Id <see cref="DeviceVariableWithModbusIDBase._lower_register_address"/>.
        /// </summary>
        public TextBoxControlViewModel Lower_register_address
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._lower_register_address); }
        }

        /// <summary>
        /// Override this method in an inheriting class to handle custom events.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            // The base handles its own events first; the loop below only adds the offline reload.
            base.HandleDtmSpecificEvent(eventMessages);

            // iterate through events
            foreach (var fdtMessage in eventMessages)
            {
                // filter message type: OfflineDataUpdateMessage
                var offlineDataMessage = fdtMessage as OfflineDataUpdateMessage;
                // Every OfflineDataUpdateMessage in the batch triggers a full reload, so several
                // in one batch reload the page several times; other message types are ignored
                // here.
                if (offlineDataMessage != null)
                    RefreshControlData(DataSource.Offline);
            }
        }
    }
}
