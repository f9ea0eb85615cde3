namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel1Calibration
{
    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;
    using UniversalCommandVariableID = Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
    using Fdt;
    using Fdt.Dtm;

    /// <summary>
    /// Class for transmitter calibration ViewModel
    /// </summary>
    internal class Channel1CalibrationViewModel : PageViewModel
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
        /// Create control data
        /// </summary>
        protected override void CreateControlData()
        {
            // CL500R
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_500R_value", TextBoxType.DecimalFive));
            
            // CL2000R
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_2000R_value", TextBoxType.DecimalFive));

            // CL4000R
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_4000R_value", TextBoxType.DecimalFive));

            // CLMV
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_100mv_value", TextBoxType.DecimalFive));

            // CL8000R
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_8000R_value", TextBoxType.DecimalFive));
        }

        /// <summary>
        /// CustomInitialize
        /// </summary>
        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed at initialisation. The five reference values
            // come from RefreshControlData, not from here.
            this.RefreshPageSummaryState();
        }

        /// <summary>
        /// PageControlLoaded
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base load runs before the refresh. Values are taken from stored offline data,
            // not read from the device.
            this.RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Get controlViewModel by interface name CP500R that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CP500R
        {
            // The id must match the one registered in CreateControlData exactly. This page differs
            // from the channel 2 page only in the sensor_1 prefix, so keep both files in step.
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_1_standard_500R_value"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name CP2000R that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CP2000R
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_1_standard_2000R_value"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name CP4000R that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CP4000R
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_1_standard_4000R_value"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name CPMV that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CPMV
        {
            // The property is named CPMV but reads the 100mv id. Change both sides together or the
            // lookup no longer finds the control.
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_1_standard_100mv_value"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name CP8000R that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CP8000R
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_1_standard_8000R_value"); }
        }

        /// <summary>
        /// HandleDtmSpecificEvent
        /// </summary>
        /// <param name="eventMessages">Event message list passes into the page</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // Base handling runs first. Other message types cause no reload on this page.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // Each OfflineDataUpdateMessage in the list reloads all five values. Two such
                    // messages in one batch mean two full reloads.
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
