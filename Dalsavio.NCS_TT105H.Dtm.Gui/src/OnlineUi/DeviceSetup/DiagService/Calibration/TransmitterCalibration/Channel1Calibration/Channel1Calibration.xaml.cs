using Fdt;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel1Calibration
{
    /// <summary>
    /// ViewModel for the Channel1Calibration page.
    /// </summary>
    internal class Channel1CalibrationViewModel : PageViewModel
    {
        /// <summary>
        /// pvID and svID build the parameter IDs of the primary and secondary variable; the
        /// controls on this page use literal IDs instead.
        /// </summary>
        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID
        = new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();
        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID
    = new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();


        /// <summary>
        /// View model constructor.
        /// </summary>
        public Channel1CalibrationViewModel()
        {
            // Commands are created once here and have private setters, so bindings made after
            // construction always see the same instances.
            Sensor1TCTrimmingMethodCommand = new RelayCommand(ExecuteSensor1TCTrimmingMethodCommand);
            Sensor1RTDTrimmingMethodCommand = new RelayCommand(ExecuteSensor1RTDTrimmingMethodCommand);
            Sensor1TwoWireTrimmingMethodCommand = new RelayCommand(ExecuteSensor1TwoWireTrimmingMethodCommand);
        }

        /// <summary>
        /// Method to create control related data for the page. This method is called during the lazy loading of the page.
        /// </summary>
       
        protected override void CreateControlData()
        {
            // These IDs must match the strings in the CP500R, CP2000R, CP4000R and CPMV getters,
            // which look the controls up by ID.
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_500R_value", TextBoxType.SINGLE));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_2000R_value", TextBoxType.SINGLE));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_4000R_value", TextBoxType.SINGLE));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_100mv_value", TextBoxType.SINGLE));
        }

        /// <summary>
        /// Method called at the end of initialization process of the page control. It should be used for setting initial value of the control.
        /// </summary>
        protected override void CustomInitialize()
        {
            // Refresh the general state and overall status of this page.
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when the page is fully loaded and visible so that re-activation logic can be used for a page
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();      // Mandatory first line
            // On load, controls show cached values; a live read is only requested when an offline
            // data update event arrives.
            RefreshControlData(DataSource.Cache);


        }

        public TextBoxControlViewModel CP500R
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>("sensor_1_standard_500R_value"); }
        }
        public TextBoxControlViewModel CP2000R
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>("sensor_1_standard_2000R_value"); }
        }
        public TextBoxControlViewModel CP4000R
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>("sensor_1_standard_4000R_value"); }
        }
        public TextBoxControlViewModel CPMV
        {
            get
            { return this.GetControlById<TextBoxControlViewModel>("sensor_1_standard_100mv_value"); }
        }

        /// <summary>
        /// Command to execute the sensor 1 thermocouple calibration method.
        /// </summary>
        public ICommand Sensor1TCTrimmingMethodCommand { get; private set; }
        /// <summary>
        /// Method to handle execution of the sensor 1 thermocouple calibration method.
        /// </summary>
        private void ExecuteSensor1TCTrimmingMethodCommand(object param)
        {

            // Constants.bMethodFlg is shared by every method page, so while it is set, any method
            // request from this or another page is dropped without feedback.
            if (Constants.bMethodFlg)
            {
                return;
            }
            // Set before the request is sent, so a repeated click arrives after the flag is
            // already set and is refused.
            Constants.bMethodFlg = true;
            // The string names the device routine to start and must match its name exactly, so it
            // is kept as it stands.
            Dalsavio.MS0210.Dtm.Shared.Method.ExecuteMethodRequest con = new Dalsavio.MS0210.Dtm.Shared.Method.ExecuteMethodRequest(this.GetInvokeId(), "Sensor12TCCalibrateMethod");

            // SendRequestMessages takes a list, so the single request is wrapped in a one-element
            // list.
            FdtList<Fdt.Dtm.DtmRequestMessage> Methodcommands = new FdtList<Fdt.Dtm.DtmRequestMessage>();
            Methodcommands.Add((Fdt.Dtm.DtmRequestMessage)con);
            SendRequestMessages((FdtList<Fdt.Dtm.DtmRequestMessage>)Methodcommands);
        }

        /// <summary>
        /// Command to execute the sensor 1 RTD calibration method.
        /// </summary>
        public ICommand Sensor1RTDTrimmingMethodCommand { get; private set; }
        /// <summary>
        /// Method to handle execution of the sensor 1 RTD calibration method.
        /// </summary>
        private void ExecuteSensor1RTDTrimmingMethodCommand(object param)
        {

            if (Constants.bMethodFlg)
            {
                return;
            }
            Constants.bMethodFlg = true;
            Dalsavio.MS0210.Dtm.Shared.Method.ExecuteMethodRequest con = new Dalsavio.MS0210.Dtm.Shared.Method.ExecuteMethodRequest(this.GetInvokeId(), "Sensor1RTDCalibrateMethod");

            FdtList<Fdt.Dtm.DtmRequestMessage> Methodcommands = new FdtList<Fdt.Dtm.DtmRequestMessage>();
            Methodcommands.Add((Fdt.Dtm.DtmRequestMessage)con);
            SendRequestMessages((FdtList<Fdt.Dtm.DtmRequestMessage>)Methodcommands);
        }

        /// <summary>
        /// Command to execute the sensor 1 two-wire calibration method.
        /// </summary>
        public ICommand Sensor1TwoWireTrimmingMethodCommand { get; private set; }
        /// <summary>
        /// Method to handle execution of the sensor 1 two-wire calibration method.
        /// </summary>
        private void ExecuteSensor1TwoWireTrimmingMethodCommand(object param)
        {

            if (Constants.bMethodFlg)
            {
                return;
            }
            Constants.bMethodFlg = true;
            Dalsavio.MS0210.Dtm.Shared.Method.ExecuteMethodRequest con = new Dalsavio.MS0210.Dtm.Shared.Method.ExecuteMethodRequest(this.GetInvokeId(), "Sensor1TwoWireCalibrateMethod");

            FdtList<Fdt.Dtm.DtmRequestMessage> Methodcommands = new FdtList<Fdt.Dtm.DtmRequestMessage>();
            Methodcommands.Add((Fdt.Dtm.DtmRequestMessage)con);
            SendRequestMessages((FdtList<Fdt.Dtm.DtmRequestMessage>)Methodcommands);
        }

        /// <summary>
        /// Each offline data update message in the batch triggers its own live refresh, so two such
        /// messages give two device reads.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (Fdt.Dtm.DtmEventMessage _event in (List<Fdt.Dtm.DtmEventMessage>)eventMessages)
            {
                if (_event as SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.Live);
                }
            }
        }

    }
}
