namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;
    using UniversalCommandVariableID = Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
    using CommonCommandVariableID = Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
    using Fdt;
    using Fdt.Dtm;


/// <summary>
    /// Class for Sensor2 ViewModel
    /// </summary>
    internal class Sensor2ViewModel : PageViewModel
    {
        /// <summary>
        /// PVID
        /// </summary>
        private UniversalCommandVariableID.PVID pvID = new UniversalCommandVariableID.PVID();

        /// <summary>
        /// SVID
        /// </summary>
        private UniversalCommandVariableID.SVID svID = new UniversalCommandVariableID.SVID();

        /// <summary>
        /// 分V参考端ID
        /// </summary>
        private CommonCommandVariableID.DeviceVariable1ID DV1 = new CommonCommandVariableID.DeviceVariable1ID();

        /// <summary>
        /// Create control data
        /// </summary>        
        protected override void CreateControlData()
        {          
            // The four ids here are the ones the getters below look up. The sensor_2 prefix ties
            // each of them to the second sensor.
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_type"));
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_wire_connection"));
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_cold_compensate"));
            // The sensor_2_rj_preset_value control is the only text box on this page and uses the
            // same DecimalFive type as the calibration values.
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_rj_preset_value", TextBoxType.DecimalFive));
        }

        /// <summary>
        /// CustomInitialize
        /// </summary>
        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed at initialisation. Values are loaded in
            // PageControlLoaded.
            this.RefreshPageSummaryState();
        }

        /// <summary>
        /// PageControlLoaded
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base load runs first, then the four controls are filled from stored offline
            // data.
            this.RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Get controlViewModel by interface name Sensor2Type that has been implemented
        /// invoked by the page which implemented the interface Sensor2Type
        /// </summary>
        public ComboBoxControlViewModel Sensor2Type
        {
            // Each getter's id must match CreateControlData exactly, or the property no longer
            // finds its control.
            get { return this.GetControlById<ComboBoxControlViewModel>("sensor_2_type"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name Sensor2WireConnect that has been implemented
        /// invoked by the page which implemented the interface Sensor2WireConnect
        /// </summary>
        public ComboBoxControlViewModel Sensor2WireConnect
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("sensor_2_wire_connection"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name Sensor2ColdCompensate that has been implemented
        /// invoked by the page which implemented the interface Sensor2ColdCompensate
        /// </summary>
        public ComboBoxControlViewModel Sensor2ColdCompensate
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("sensor_2_cold_compensate"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name Sensor2RjPresetValue that has been implemented
        /// invoked by the page which implemented the interface Sensor2RjPresetValue
        /// </summary>
        public TextBoxControlViewModel Sensor2RjPresetValue
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_rj_preset_value"); }
        }

        /// <summary>
        /// HandleDtmSpecificEvent
        /// </summary>
        /// <param name="eventMessages">Event message list passes into the page</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // Base handling runs before the reload. Each OfflineDataUpdateMessage in the batch
            // reloads all four controls, and an empty list causes no reload.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
