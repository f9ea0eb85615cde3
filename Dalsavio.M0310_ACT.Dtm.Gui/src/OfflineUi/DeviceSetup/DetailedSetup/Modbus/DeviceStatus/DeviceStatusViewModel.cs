using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;



namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus
{
    /// <summary>
    /// Offline page for the Modbus device status register address and its bit pattern selection.
    /// </summary>
    internal class DeviceStatusViewModel : PageViewModel
    {
        /// <summary>
        /// Used to define the available controls on the page.
        /// </summary>
        protected override void CreateControlData()
        {
            // These string IDs are repeated in the properties below and the compiler does not
            // check them, so a changed ID must be changed in both places.
            ControlData.Add(new TextBoxControlViewModel("device_status_register_address", TextBoxType.INT64));
            ControlData.Add(new ComboBoxControlViewModel("device_status_bit_pattern"));
        }

        /// <summary>
        /// This method can be overridden to execute code after the construction of the <see cref="ControlData"/>.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when all controls within the page are loaded.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Offline values are read after the base load handling has finished.
            RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Gets the text box control view model with Id "device_status_register_address".
        /// </summary>
        public TextBoxControlViewModel Device_status_register_address
        {
            get { return GetControlById<TextBoxControlViewModel>("device_status_register_address"); }
        }

        /// <summary>
        /// Gets the combo box control view model with Id "device_status_bit_pattern".
        /// </summary>
        public ComboBoxControlViewModel Device_status_bit_pattern
        {
            get { return GetControlById<ComboBoxControlViewModel>("device_status_bit_pattern"); }
        }

        /// <summary>
        /// Override this method in an inheriting class to handle custom events.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // iterate through events
            foreach (var fdtMessage in eventMessages)
            {
                // filter message type: OfflineDataUpdateMessage
                var offlineDataMessage = fdtMessage as OfflineDataUpdateMessage;
                // Each OfflineDataUpdateMessage in the batch reloads all offline values; other
                // messages are left to the base handler.
                if (offlineDataMessage != null)
                    RefreshControlData(DataSource.Offline);
            }
        }
    }
}
