/*
 * Backs the sensor 2 trimming page. It shows the value keyed by the DeviceVariable1ID id and a
 * fixed-id text box, and it offers three commands that each ask the DTM to run one calibration
 * method. All three commands check and set the shared static Constants.bMethodFlg before sending,
 * so while it is set, every trimming command on this page and on the sensor 1 page does nothing.
 * The page reads its controls from the cache when loaded and after each offline data update.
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
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming
{
    class Sensor2TrimmingViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();
        /// <summary>
        /// The _Value of this member serves as the id for both registering and looking up the
        /// Sensor2 text box.
        /// </summary>
        DeviceVariable1ID DV1 = new DeviceVariable1ID();
        public Sensor2TrimmingViewModel()
        {
            // The commands are built once in the constructor, and their private setters keep the
            // bound instances fixed for the life of the page.
            this.Sensor2TwoWireTrimmingMethodCommand = new RelayCommand(this.ExecuteSensor2TwoWireTrimmingMethodCommand);
            Sensor2TCTrimmingMethodCommand = new RelayCommand(this.ExecuteSensor2TCTrimmingMethodCommandd);
            Sensor2RTDTrimmingMethodCommand = new RelayCommand(this.ExecuteSensor2RTDTrimmingMethodCommand);
        }
        protected override void CreateControlData()
        {
            this.ControlData.Add(new TextBoxControlViewModel(DV1._Value, TextBoxType.Standard));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_R0_value", TextBoxType.Standard));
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

        public TextBoxControlViewModel Sensor2
        {
            get { return GetControlById<TextBoxControlViewModel>(DV1._Value); }
        }

        public TextBoxControlViewModel Sensor2R0
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_R0_value"); }
        }
        public ICommand Sensor2TwoWireTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor2TwoWireTrimmingMethodCommand(object param)
        {
            // A set flag means some calibration method has already been requested, so the click
            // returns without sending anything. Nothing in this class ever resets the flag.
            if (Constants.bMethodFlg == true)
            {
                return;
            }
            // Setting the flag before sending means a repeat click while the request is being
            // built or sent is rejected at the check above.
            Constants.bMethodFlg = true;
            // Builds a request with a new invoke id and the two-wire method name, and sends it as
            // the only item in a list.
            var requestMessage = new ExecuteMethodRequest(GetInvokeId(), "Sensor2TwoWireCalibrateMethod");
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(requestMessage);
            SendRequestMessages(requestMessages);
        }
        public ICommand Sensor2TCTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor2TCTrimmingMethodCommandd(object param)
        {
            // Follows the same check, set and send sequence as the two-wire handler, with the TC
            // method name.
            if (Constants.bMethodFlg == true)
            {
                return;
            }
            Constants.bMethodFlg = true;
            var requestMessage = new ExecuteMethodRequest(GetInvokeId(), "Sensor2TCCalibrateMethod");
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(requestMessage);
            SendRequestMessages(requestMessages);
        }
        public ICommand Sensor2RTDTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor2RTDTrimmingMethodCommand(object param)
        {
            // Follows the same sequence once more, with the RTD method name; all three handlers
            // differ only in that string.
            if (Constants.bMethodFlg == true)
            {
                return;
            }
            Constants.bMethodFlg = true;
            var requestMessage = new ExecuteMethodRequest(GetInvokeId(), "Sensor2RTDCalibrateMethod");
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(requestMessage);
            SendRequestMessages(requestMessages);
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Each OfflineDataUpdateMessage triggers a cache refresh, so several in one batch
            // refresh several times. Other messages get only the base handling above.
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
