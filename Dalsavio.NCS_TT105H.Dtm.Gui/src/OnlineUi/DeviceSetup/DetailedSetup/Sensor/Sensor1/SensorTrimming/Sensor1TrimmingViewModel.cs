using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows.Input;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class Sensor1TrimmingViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();
        DeviceVariable0ID DV0 = new DeviceVariable0ID();


        /// <summary>
        /// Each button is bound to a command that asks the DTM to run one named device routine.
        /// </summary>
        public Sensor1TrimmingViewModel()
        {
            Sensor1TwoWireTrimmingMethodCommand = new RelayCommand(ExecuteSensor1TwoWireTrimmingMethodCommand);
            Sensor1TCTrimmingMethodCommand = new RelayCommand(ExecuteSensor1TCTrimmingMethodCommandd);
            Sensor1RTDTrimmingMethodCommand = new RelayCommand(ExecuteSensor1RTDTrimmingMethodCommand);
        }
        // This method is needed to create all local controls. These controls are linked to the dtmproxy and
        // are an easy way to communicate with the DTM instance attached to this page
        protected override void CreateControlData()
        {
            // This line is needed so the viewmodel knows to create the speify text box. The connected value
            // Must be of the passed type
            ControlData.Add(new TextBoxControlViewModel(DV0._Value, TextBoxType.Float64));
            // This id string is also used by the Sensor1R0 property, so both places must change
            // together.
            ControlData.Add(new TextBoxControlViewModel("sensor_1_R0_value", TextBoxType.Float64));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            RefreshControlData(DataSource.Online);
        }
        /// <summary>
        /// Finds the control that CreateControlData registered under the same id.
        /// </summary>
        public TextBoxControlViewModel Sensor1 => GetControlById<TextBoxControlViewModel>(DV0._Value);
        public TextBoxControlViewModel Sensor1R0 => GetControlById<TextBoxControlViewModel>("sensor_1_R0_value");

        public ICommand Sensor1TwoWireTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor1TwoWireTrimmingMethodCommand(object param)
        {
            // Constants.bMethodFlg is shared by every page that starts a routine, so while it is
            // set no routine starts from any of them.
            if (Constants.bMethodFlg)
            {
                return;
            }
            // The flag is set before the request goes out, so a repeated click arriving meanwhile
            // is ignored.
            Constants.bMethodFlg = true;
            // The string names the routine the DTM is asked to run and must match that routine's
            // name exactly.
            ExecuteMethodRequest req = new ExecuteMethodRequest(GetInvokeId(), "Sensor1TwoWireCalibrateMethod");
            SendRequestMessages(new Fdt.FdtList<DtmRequestMessage> { req });
        }

        public ICommand Sensor1TCTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor1TCTrimmingMethodCommandd(object param)
        {
            // Same shared guard as the two-wire routine, so trimming routines cannot overlap.
            if (Constants.bMethodFlg)
            {
                return;
            }
            Constants.bMethodFlg = true;
            // The routine name is used exactly as written here and must match the name the DTM
            // runs.
            ExecuteMethodRequest req = new ExecuteMethodRequest(GetInvokeId(), "Sensor12TCCalibrateMethod");
            SendRequestMessages(new Fdt.FdtList<DtmRequestMessage> { req });
        }

        public ICommand Sensor1RTDTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor1RTDTrimmingMethodCommand(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }
            // Set before sending, like the other routines, so only the first click starts the RTD
            // trim.
            Constants.bMethodFlg = true;
            ExecuteMethodRequest req = new ExecuteMethodRequest(GetInvokeId(), "Sensor1RTDCalibrateMethod");
            SendRequestMessages(new Fdt.FdtList<DtmRequestMessage> { req });
        }

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                {
                    // When an update is detected to the instance attached to this page, the data needs to
                    // be updated. We tell the manager to update our data by calling the RefreshControlData
                    // Method and providing the source we want to use to feed the controls.
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
