/*
 * Backs the sensor 1 trimming page, which has two text boxes and three commands. One text box is
 * keyed by the id from DeviceVariable0ID and the other by a fixed string. Each command asks the
 * DTM to run one named calibration method. The static Constants.bMethodFlg gates the commands so
 * only one runs at a time: a command that finds the flag true does nothing, otherwise it sets the
 * flag and sends a single ExecuteMethodRequest. Control values are read from the cache on load and
 * again after every offline data update.
 */
using System.Windows.Input;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using Fdt;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming
{
    class Sensor1TrimmingViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();
        /// <summary>
        /// Only its _Value is used, as the id that both registers the first text box and looks it
        /// up again, so both places stay in step by reading the same member.
        /// </summary>
        DeviceVariable0ID DV0 = new DeviceVariable0ID();
        public Sensor1TrimmingViewModel()
        {
            // The three commands are created once here, and their properties have private setters,
            // so anything bound to them always sees the same instances.
            this.Sensor1TwoWireTrimmingMethodCommand = new RelayCommand(this.ExecuteSensor1TwoWireTrimmingMethodCommand);
            Sensor1TCTrimmingMethodCommand = new RelayCommand(this.ExecuteSensor1TCTrimmingMethodCommandd);
            Sensor1RTDTrimmingMethodCommand = new RelayCommand(this.ExecuteSensor1RTDTrimmingMethodCommand);
        }
        protected override void CreateControlData()
        {
            this.ControlData.Add(new TextBoxControlViewModel(DV0._Value, TextBoxType.Standard));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_1_R0_value", TextBoxType.Standard));
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.FromCache);
        }

        public TextBoxControlViewModel Sensor1
        {
            get { return GetControlById<TextBoxControlViewModel>(DV0._Value); }
        }

        public TextBoxControlViewModel Sensor1R0
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_R0_value"); }
        }
        public ICommand Sensor1TwoWireTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor1TwoWireTrimmingMethodCommand(object param)
        {
            // The flag is static and is also checked by the sensor 2 trimming commands, so a
            // method started on either page blocks all six. This class only sets the flag and
            // never clears it.
            if (Constants.bMethodFlg == true)
            {
                return;
            }
            // The flag is raised before the request is built and sent, so a second click that
            // arrives in between returns at the check above instead of sending a second request.
            Constants.bMethodFlg = true;
            // Each request gets a fresh invoke id from GetInvokeId and is sent alone in a one-item
            // list.
            var requestMessage = new ExecuteMethodRequest(GetInvokeId(), "Sensor1TwoWireCalibrateMethod");
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(requestMessage);
            SendRequestMessages(requestMessages);
        }
        public ICommand Sensor1TCTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor1TCTrimmingMethodCommandd(object param)
        {
            // Uses the same gate and single-request send as the two-wire handler; only the method
            // name string differs.
            if (Constants.bMethodFlg == true)
            {
                return;
            }
            Constants.bMethodFlg = true;
            var requestMessage = new ExecuteMethodRequest(GetInvokeId(), "Sensor12TCCalibrateMethod");
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(requestMessage);
            SendRequestMessages(requestMessages);
        }
        public ICommand Sensor1RTDTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor1RTDTrimmingMethodCommand(object param)
        {
            // Uses the same gate and send again, this time with the RTD method name; if the flag
            // is already set by any handler, the click is dropped silently.
            if (Constants.bMethodFlg == true)
            {
                return;
            }
            Constants.bMethodFlg = true;
            var requestMessage = new ExecuteMethodRequest(GetInvokeId(), "Sensor1RTDCalibrateMethod");
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(requestMessage);
            SendRequestMessages(requestMessages);
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Only OfflineDataUpdateMessage triggers a refresh, once per such message in the
            // batch; every other message type is left to the base handler called above.
            foreach (DtmEventMessage em in eventMessages)
            {
                if (em is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.FromCache);
                }
            }
        }
    }
}
