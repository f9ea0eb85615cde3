/*
 * Builds a settings page of seven input controls, four text boxes and three combo boxes, each
 * keyed by a variable ID from one DeviceVariable1ID instance. CreateControlData registers the
 * controls under those IDs, and the public properties look them back up by the same IDs. The
 * controls are refilled from offline data when the page loads and whenever an offline data update
 * message arrives.
 */
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1
{
    class DeviceVariable1ViewModel : SydaRio.DtmManager.Gui.ViewModel.PageViewModel
    {
        /// <summary>
        /// This one instance supplies the key both when each control is created and when each
        /// property looks it up, which keeps the two matched.
        /// </summary>
        DeviceVariable1ID dvID = new DeviceVariable1ID();

        /// <summary>
        /// Adds one control per variable. Combo boxes take only the ID; text boxes also take the
        /// input type they accept.
        /// </summary>
        protected override void CreateControlData()
        {
            base.ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel(this.dvID._default_unit));
            base.ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel(this.dvID._modbus_fun_code));
            // The three address fields use the UnsignedInteger input type, while the scaling
            // factor uses Float.
            base.ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(this.dvID._register_address, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.UnsignedInteger));
            base.ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel(this.dvID._modbus_reg_data_type));
            base.ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(this.dvID._scaling_factor, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.Float));
            base.ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(this.dvID._upper_register_address, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.UnsignedInteger));
            base.ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel(this.dvID._lower_register_address, SydaRio.DtmManager.Gui.ViewModel.TextBoxType.UnsignedInteger));
        }

        protected override void CustomInitialize()
        {
            // Only the page summary state is refreshed here. Control values are filled by
            // PageControlLoaded and by the offline update handler.
            this.RefreshPageSummaryState();
        }

       
        public override void PageControlLoaded()
        {
            // The base load handling runs first, then the controls are refilled from the offline
            // data source.
            base.PageControlLoaded();
            base.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Offline);
        }

        /// <summary>
        /// Each property returns the control registered under its ID in CreateControlData. The
        /// generic type in the lookup must match the type that control was created with.
        /// </summary>
        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel Default_unit
        {
            get
            {
                return base.GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>(this.dvID._default_unit);
            }
        }

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel Modbus_fun_code
        {
            get
            {
                return base.GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>(this.dvID._modbus_fun_code);
            }
        }

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Register_address
        {
            get
            {
                return base.GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(this.dvID._register_address);
            }
        }

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel Modbus_reg_data_type
        {
            get
            {
                return base.GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>(this.dvID._modbus_reg_data_type);
            }
        }

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Scaling_factor
        {
            get
            {
                return base.GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(this.dvID._scaling_factor);
            }
        }

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Upper_register_address
        {
            get
            {
                return base.GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(this.dvID._upper_register_address);
            }
        }

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Lower_register_address
        {
            get
            {
                return base.GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>(this.dvID._lower_register_address);
            }
        }
        /// <summary>
        /// The base class processes the batch first, then the batch is scanned for offline data
        /// updates.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (Fdt.Dtm.DtmEventMessage eventMessage in eventMessages)
            {
                // Other message types are ignored. Each OfflineDataUpdateMessage in a batch
                // triggers its own refresh, so a batch holding two of them reloads the controls
                // twice.
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    base.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Offline);
                }
            }
        }
    }
}
