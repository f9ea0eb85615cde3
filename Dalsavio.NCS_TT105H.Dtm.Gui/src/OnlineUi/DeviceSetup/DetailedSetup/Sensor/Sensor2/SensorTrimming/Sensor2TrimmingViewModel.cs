/*
 * Backs the sensor 2 trimming page. Two float text controls, the sensor value and an R0 value, are
 * read from the device when the page loads and are reloaded from offline data when an offline data
 * update event arrives. Three buttons each send a single ExecuteMethodRequest naming a device
 * calibration method. The static Constants.bMethodFlg serves as a shared busy flag: a command does
 * nothing while it is set, and each command sets it before sending its request.
 */
using System.Windows.Input;
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming
{
    internal class Sensor2TrimmingViewModel : PageViewModel
    {
        readonly PVID pvID = new PVID();
        readonly SVID svID = new SVID();
        readonly DeviceVariable1ID DV1 = new DeviceVariable1ID();

        public Sensor2TrimmingViewModel()
        {
            // The commands are created here so the view can bind its buttons to the three
            // read-only ICommand properties.
            Sensor2TwoWireTrimmingMethodCommand = new RelayCommand(ExecuteSensor2TwoWireTrimmingMethodCommand);
            Sensor2TCTrimmingMethodCommand = new RelayCommand(ExecuteSensor2TCTrimmingMethodCommandd);
            Sensor2RTDTrimmingMethodCommand = new RelayCommand(ExecuteSensor2RTDTrimmingMethodCommand);
        }

        protected override void CreateControlData()
        {
            this.ControlData.Add(new TextBoxControlViewModel(DV1._Value, TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_R0_value", TextBoxType.Float));
        }
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            this.RefreshControlData(DataSource.Device);
        }

        #region control instances

        public TextBoxControlViewModel Sensor2
        {
            get { return this.GetControlById<TextBoxControlViewModel>(DV1._Value); }
        }

        public TextBoxControlViewModel Sensor2R0
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_R0_value"); }
        }
        #endregion

        #region Button

        public ICommand Sensor2TwoWireTrimmingMethodCommand { get; private set; }

        /// <summary>
        /// The flag is checked and set before the request is built. A second click, here or on any
        /// other button that checks the flag, is ignored until the flag goes back to false.
        /// </summary>
        void ExecuteSensor2TwoWireTrimmingMethodCommand(object param)
        {
            if (Constants.bMethodFlg) return;

            Constants.bMethodFlg = true;

            ExecuteMethodRequest requestMessages = new ExecuteMethodRequest(
                this.GetInvokeId(),
            "Sensor2TwoWireCalibrateMethod");

            // The request is wrapped in a one-element FdtList because SendRequestMessages takes a
            // list.
            FdtList<DtmRequestMessage> messageList = new FdtList<DtmRequestMessage>();
            messageList.Add(requestMessages);
            this.SendRequestMessages(messageList);
        }


        public ICommand Sensor2TCTrimmingMethodCommand { get; private set; }

        /// <summary>
        /// Same sequence as the two-wire command, but it names Sensor2TCCalibrateMethod.
        /// </summary>
        void ExecuteSensor2TCTrimmingMethodCommandd(object param)
        {
            if (Constants.bMethodFlg) return;

            Constants.bMethodFlg = true;

            ExecuteMethodRequest requestMessages = new ExecuteMethodRequest(
                this.GetInvokeId(),
            "Sensor2TCCalibrateMethod");
            FdtList<DtmRequestMessage> messageList = new FdtList<DtmRequestMessage>();
            messageList.Add(requestMessages);
            this.SendRequestMessages(messageList);

        }

        public ICommand Sensor2RTDTrimmingMethodCommand { get; private set; }

        /// <summary>
        /// Same sequence again, naming Sensor2RTDCalibrateMethod. All three commands share the one
        /// flag, so only one of them can be started while it is set.
        /// </summary>
        void ExecuteSensor2RTDTrimmingMethodCommand(object param)
        {
            if (Constants.bMethodFlg) return;

            Constants.bMethodFlg = true;

            ExecuteMethodRequest requestMessages = new ExecuteMethodRequest(
                this.GetInvokeId(),
            "Sensor2RTDCalibrateMethod");
            FdtList<DtmRequestMessage> messageList = new FdtList<DtmRequestMessage>();
            messageList.Add(requestMessages);
            this.SendRequestMessages(messageList);

        }
        #endregion

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages)
            {
                // Each offline update message in the batch triggers its own full reload.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
