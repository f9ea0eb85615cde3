/*
 * Backs an actuator configuration page with nine controls. Combo boxes hold the actuator type,
 * register data type and setpoint initial value, and UINT and INTEGER text boxes hold the register
 * address and the open, close, stop and ESD command values. A float text box holds a fixed value.
 * Each control is registered under a string id in CreateControlData and fetched by a getter with
 * the same id. Values come from the database and then the device on the first load, from the
 * device alone on later loads, and from the database again whenever an offline data update message
 * arrives.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.ActuatorVariables.ActuatorConfiguration
{
    internal class ActuatorConfigurationViewModel : SydaRio.DtmManager.Gui.ViewModel.PageViewModel
    {
        /// <summary>
        /// True from construction until the first PageControlLoaded completes its two refreshes.
        /// </summary>
        private bool _firstTimePageLoaded;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActuatorConfigurationViewModel"/> class.
        /// </summary>
        public ActuatorConfigurationViewModel()
        {
            _firstTimePageLoaded = true;
        }

        /// <summary>
        /// Each id string here must match the one in its getter below exactly. Act_Register_Address
        /// takes the UINT text type, while the four command values take INTEGER and Fixed_Value
        /// takes FLOAT.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel("Actuator_Type"));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("Act_Register_Address", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.UINT));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel("Act_Register_Data_Type"));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("Open_Command_Value", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.INTEGER));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("Close_Command_Value", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.INTEGER));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("Stop_Command_Value", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.INTEGER));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("ESD_Command_Value", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.INTEGER));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel("Setpoint_Initial_Value"));
            ControlData.Add(new SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel("Fixed_Value", SydaRio.DtmManager.Gui.ViewModel.TextBoxType.FLOAT));
        }

        /// <summary>
        /// Only refreshes the page summary state; control values are filled later by
        /// PageControlLoaded.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// The base call comes first. The first call then refreshes from DataBase followed by
        /// Device and clears the flag, and each later call refreshes from Device only.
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

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel Actuator_Type => GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>("Actuator_Type");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Act_Register_Address => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("Act_Register_Address");

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel Act_Register_Data_Type => GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>("Act_Register_Data_Type");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Open_Command_Value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("Open_Command_Value");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Close_Command_Value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("Close_Command_Value");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Stop_Command_Value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("Stop_Command_Value");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel ESD_Command_Value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("ESD_Command_Value");

        public SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel Setpoint_Initial_Value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.ComboBoxControlViewModel>("Setpoint_Initial_Value");

        public SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel Fixed_Value => GetControlById<SydaRio.DtmManager.Gui.ViewModel.TextBoxControlViewModel>("Fixed_Value");

        /// <summary>
        /// Base handling runs on the whole list first. Every OfflineDataUpdateMessage found then
        /// triggers a separate database refresh, while other messages get no extra handling here.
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
