namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TransmitterCalibration.Channel2Calibration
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
    internal class Channel2CalibrationViewModel : PageViewModel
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
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_500R_value", TextBoxType.DecimalFive));

            // CL2000R
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_2000R_value", TextBoxType.DecimalFive));

            // CL4000R
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_4000R_value", TextBoxType.DecimalFive));

            // CLMV
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_100mv_value", TextBoxType.DecimalFive));

            // CL8000R
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_8000R_value", TextBoxType.DecimalFive));
        }

        /// <summary>
        /// CustomInitialize
        /// </summary>
        protected override void CustomInitialize()
        {
            // Only the summary state is refreshed at initialisation. The five reference values are
            // loaded in PageControlLoaded and again on offline updates.
            this.RefreshPageSummaryState();
        }

        /// <summary>
        /// PageControlLoaded
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base load runs first. The controls are then filled from stored offline data, not
            // read from the device.
            this.RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// Get controlViewModel by interface name CP500R that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CP500R
        {
            // Each getter looks up its control by the same id string passed in CreateControlData,
            // so renaming one without the other breaks the lookup. The sensor_2 prefix is all that
            // separates these controls from the channel 1 page.
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_standard_500R_value"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name CP2000R that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CP2000R
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_standard_2000R_value"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name CP4000R that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CP4000R
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_standard_4000R_value"); }
        }

     
        /// <summary>
        /// Get controlViewModel by interface name CPMV that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CPMV
        {
            // The property is named CPMV but reads the 100mv id. Keep this pairing when editing
            // either side.
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_standard_100mv_value"); }
        }

        /// <summary>
        /// Get controlViewModel by interface name CP8000R that has been implemented
        /// invoked by the page which implemented the interface Icalibration
        /// </summary>
        public TextBoxControlViewModel CP8000R
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_standard_8000R_value"); }
        }

        /// <summary>
        /// HandleDtmSpecificEvent
        /// </summary>
        /// <param name="eventMessages">Event message list passes into the page</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base handler runs first so its own message handling still happens. Only
            // OfflineDataUpdateMessage causes a reload here.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // Every matching message in the list reloads all five values again. An empty
                    // list causes no reload.
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
