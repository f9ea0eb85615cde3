using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;



namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorOperation
{
    /// <summary>
    /// Offline page for the actuator command selection and the setpoint value.
    /// </summary>
    internal class ActuatorOperationViewModel : PageViewModel
    {
        /// <summary>
        /// Used to define the available controls on the page.
        /// </summary>
        protected override void CreateControlData()
        {
            // "Command" and "Setpoint" are also used as literals in the properties below; both
            // places must keep the same string.
            ControlData.Add(new ComboBoxControlViewModel("Command"));
            // The setpoint is entered as FLOAT, unlike the INT32 command values on the
            // configuration page.
            ControlData.Add(new TextBoxControlViewModel("Setpoint", TextBoxType.FLOAT));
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
            // Offline values are read only after the base load handling, so the controls are
            // loaded first.
            RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Gets the combo box control view model with Id "Command".
        /// </summary>
        public ComboBoxControlViewModel Command
        {
            get { return GetControlById<ComboBoxControlViewModel>("Command"); }
        }

        /// <summary>
        /// Gets the text box control view model with Id "Setpoint".
        /// </summary>
        public TextBoxControlViewModel Setpoint
        {
            get { return GetControlById<TextBoxControlViewModel>("Setpoint"); }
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
                // Reloads once for each OfflineDataUpdateMessage in the batch.
                if (offlineDataMessage != null)
                    RefreshControlData(DataSource.Offline);
            }
        }
    }
}
