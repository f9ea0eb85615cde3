using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;



namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorConfiguration
{
    /// <summary>
    /// Offline page for the actuator type, its register address and data type, the open, close,
    /// stop and ESD command values, the initial setpoint choice and a fixed value.
    /// </summary>
    internal class ActuatorConfigurationViewModel : PageViewModel
    {
        /// <summary>
        /// Used to define the available controls on the page.
        /// </summary>
        protected override void CreateControlData()
        {
            // Every ID here is a string literal repeated in a property below; the compiler cannot
            // tie them together, so a rename must touch both.
            ControlData.Add(new ComboBoxControlViewModel("Actuator_Type"));
            // The register address uses INT64, while the four command values use INT32 text boxes.
            ControlData.Add(new TextBoxControlViewModel("Act_Register_Address", TextBoxType.INT64));
            ControlData.Add(new ComboBoxControlViewModel("Act_Register_Data_Type"));
            ControlData.Add(new TextBoxControlViewModel("Open_Command_Value", TextBoxType.INT32));
            ControlData.Add(new TextBoxControlViewModel("Close_Command_Value", TextBoxType.INT32));
            ControlData.Add(new TextBoxControlViewModel("Stop_Command_Value", TextBoxType.INT32));
            ControlData.Add(new TextBoxControlViewModel("ESD_Command_Value", TextBoxType.INT32));
            // The initial setpoint is a selection; Fixed_Value is a separate FLOAT entry, and
            // nothing in this class links the two.
            ControlData.Add(new ComboBoxControlViewModel("Setpoint_Initial_Value"));
            ControlData.Add(new TextBoxControlViewModel("Fixed_Value", TextBoxType.FLOAT));
        }

        /// <summary>
        /// This method can be overridden to execute code after the construction of the <see cref="ControlData"/>.
        /// </summary>
        protected override void CustomInitialize()
        {
            // This runs after all nine controls have been added, so the summary state includes
            // each of them.
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when all controls within the page are loaded.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Offline values are read only once the base load handling has completed.
            RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Gets the combo box control view model with Id "Actuator_Type".
        /// </summary>
        public ComboBoxControlViewModel Actuator_Type
        {
            get { return GetControlById<ComboBoxControlViewModel>("Actuator_Type"); }
        }

        /// <summary>
        /// Gets the text box control view model with Id "Act_Register_Address".
        /// </summary>
        public TextBoxControlViewModel Act_Register_Address
        {
            get { return GetControlById<TextBoxControlViewModel>("Act_Register_Address"); }
        }

        /// <summary>
        /// Gets the combo box control view model with Id "Act_Register_Data_Type".
        /// </summary>
        public ComboBoxControlViewModel Act_Register_Data_Type
        {
            get { return GetControlById<ComboBoxControlViewModel>("Act_Register_Data_Type"); }
        }

        /// <summary>
        /// Gets the text box control view model with Id "Open_Command_Value".
        /// </summary>
        public TextBoxControlViewModel Open_Command_Value
        {
            get { return GetControlById<TextBoxControlViewModel>("Open_Command_Value"); }
        }

        /// <summary>
        /// Gets the text box control view model with Id "Close_Command_Value".
        /// </summary>
        public TextBoxControlViewModel Close_Command_Value
        {
            get { return GetControlById<TextBoxControlViewModel>("Close_Command_Value"); }
        }

        /// <summary>
        /// Gets the text box control view model with Id "Stop_Command_Value".
        /// </summary>
        public TextBoxControlViewModel Stop_Command_Value
        {
            get { return GetControlById<TextBoxControlViewModel>("Stop_Command_Value"); }
        }

        /// <summary>
        /// Gets the text box control view model with Id "ESD_Command_Value".
        /// </summary>
        public TextBoxControlViewModel ESD_Command_Value
        {
            get { return GetControlById<TextBoxControlViewModel>("ESD_Command_Value"); }
        }

        /// <summary>
        /// Gets the combo box control view model with Id "Setpoint_Initial_Value".
        /// </summary>
        public ComboBoxControlViewModel Setpoint_Initial_Value
        {
            get { return GetControlById<ComboBoxControlViewModel>("Setpoint_Initial_Value"); }
        }

        /// <summary>
        /// Gets the text box control view model with Id "Fixed_Value".
        /// </summary>
        public TextBoxControlViewModel Fixed_Value
        {
            get { return GetControlById<TextBoxControlViewModel>("Fixed_Value"); }
        }

        /// <summary>
        /// Override this method in an inheriting class to handle custom events.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            // Base events are handled before the offline reload.
            base.HandleDtmSpecificEvent(eventMessages);

            // iterate through events
            foreach (var fdtMessage in eventMessages)
            {
                // filter message type: OfflineDataUpdateMessage
                var offlineDataMessage = fdtMessage as OfflineDataUpdateMessage;
                // Each OfflineDataUpdateMessage in the batch causes one full reload of the nine
                // controls; other message types are skipped.
                if (offlineDataMessage != null)
                    RefreshControlData(DataSource.Offline);
            }
        }
    }
}
