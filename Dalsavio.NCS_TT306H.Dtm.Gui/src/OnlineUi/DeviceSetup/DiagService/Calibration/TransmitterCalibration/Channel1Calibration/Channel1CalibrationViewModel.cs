/*
 * Backs the transmitter calibration page for channel 1 (sensor 1). Five double-valued text boxes
 * hold the standard reference values used by the calibration points. CreateControlData registers
 * them by id, and the CP properties look them up again by the same ids. Seven commands each send
 * one ExecuteMethodRequest that names a device calibration method: thermocouple, the RTD points
 * and two-wire. Values load from the device when the page control loads, and from memory after
 * offline data updates.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using System;
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel1Calibration
{
    internal class Channel1CalibrationViewModel : PageViewModel
    {
        //获取主变量、辅变量ID
        private PVID pvID = new PVID();
        private SVID svID = new SVID();

        public Channel1CalibrationViewModel()
        {
            // Every command wraps a private handler that ignores its parameter and sends one
            // request; only the handler decides which device method runs.
            Sensor1TCTrimmingMethodCommand = new RelayCommand(ExecuteSensor1TCTrimmingMethodCommand);
            Sensor1RTDTrimmingMethodCommand0 = new RelayCommand(ExecuteSensor1RTDTrimmingMethodCommand0);
            Sensor1RTDTrimmingMethodCommand500 = new RelayCommand(ExecuteSensor1RTDTrimmingMethodCommand500);
            Sensor1RTDTrimmingMethodCommand2000 = new RelayCommand(ExecuteSensor1RTDTrimmingMethodCommand2000);
            Sensor1RTDTrimmingMethodCommand4000 = new RelayCommand(ExecuteSensor1RTDTrimmingMethodCommand4000);
            Sensor1TwoWireTrimmingMethodCommand = new RelayCommand(ExecuteSensor1TwoWireTrimmingMethodCommand);
            Sensor1RTDTrimmingMethodCommand8000 = new RelayCommand(ExecuteSensor1RTDTrimmingMethodCommand8000);

        }
        protected override void CreateControlData()
        {

            // These id strings are the keys the CP properties pass to GetControlById, so renaming
            // one side without the other breaks that property's lookup; TextBoxType.Double marks
            // each box as a floating-point entry.
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_500R_value", TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_2000R_value", TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_4000R_value", TextBoxType.Double));
            // The millivolt reference is registered between the resistance values, so registration
            // order is not the order in which the CP properties are declared.
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_100mv_value", TextBoxType.Double));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_8000R_value", TextBoxType.Double));
        }

        protected override void CustomInitialize()
        {
            // Runs once at initialization to bring the page summary state up to date.
            RefreshPageSummaryState();
        }
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base load step runs first, then values are read from the device, so opening the
            // page shows the transmitter's current standard values rather than cached ones.
            RefreshControlData(DataSource.Device);
        }
        #region 补偿设置CP
        // sensor_1_standard_500R_value view model
        public TextBoxControlViewModel CP500R
        {
            get
            {
                // The lookup by id runs on every get, with nothing cached; the result is whatever
                // control CreateControlData registered under this id.
                return GetControlById<TextBoxControlViewModel>("sensor_1_standard_500R_value");
            }
        }

        // sensor 1 standard 2000ohm value view model
        public TextBoxControlViewModel CP2000R
        {
            // Same per-get lookup, keyed to the 2000 Ω standard value box.
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_standard_2000R_value"); }
        }

        // sensor 1 standard 4000ohm value view model
        public TextBoxControlViewModel CP4000R
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_standard_4000R_value"); }
        }

        // CP mv 
        public TextBoxControlViewModel CPMV
        {
            // The only millivolt reference among the five boxes; by their ids the other four are
            // resistance values.
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_standard_100mv_value"); }
        }

        // sensor 1 standard 8000ohm value view model
        public TextBoxControlViewModel CP8000R
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_standard_8000R_value"); }
        }
        #endregion

        #region 热电偶传感器标校方法
        /// <summary>
        /// 热电偶传感器标校方法
        /// </summary>
        public System.Windows.Input.ICommand Sensor1TCTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor1TCTrimmingMethodCommand(object param)
        {
            // A fresh invoke id is taken on each click, so repeated clicks send separate requests;
            // the string alone chooses the device method.
            var req = new ExecuteMethodRequest(this.GetInvokeId(), "Sensor12TCCalibrateMethod");
            FdtList<DtmRequestMessage> reqMessages = new FdtList<DtmRequestMessage> { req };
            this.SendRequestMessages(reqMessages);
        }

        #region 标校Ca 500R
        /// <summary>
        /// 热电阻传感器标校方法0Ω
        /// </summary>
        public System.Windows.Input.ICommand Sensor1RTDTrimmingMethodCommand0 { get; private set; }
        private void ExecuteSensor1RTDTrimmingMethodCommand0(object param)
        {
            // The 0 Ω point has no standard-value text box in CreateControlData, unlike the 500,
            // 2000, 4000 and 8000 points.
            var req = new ExecuteMethodRequest(this.GetInvokeId(), "Sensor1RTDCalibrateMethod0");
            FdtList<DtmRequestMessage> reqMessages = new FdtList<DtmRequestMessage> { req };
            this.SendRequestMessages(reqMessages);
        }
        /// <summary>
        /// 热电阻传感器标校方法500Ω
        /// </summary>
        public System.Windows.Input.ICommand Sensor1RTDTrimmingMethodCommand500 { get; private set; }
        private void ExecuteSensor1RTDTrimmingMethodCommand500(object param)
        {
            // Pairs with the 500 Ω standard value box, CP500R.
            var req = new ExecuteMethodRequest(this.GetInvokeId(), "Sensor1RTDCalibrateMethod500");
            FdtList<DtmRequestMessage> reqMessages = new FdtList<DtmRequestMessage> { req };
            this.SendRequestMessages(reqMessages);
        }
        #endregion
        #region 标校Cb 2000R 
        /// <summary>
        /// 热电阻传感器标校方法2000Ω
        /// </summary>
        public System.Windows.Input.ICommand Sensor1RTDTrimmingMethodCommand2000 { get; private set; }
        private void ExecuteSensor1RTDTrimmingMethodCommand2000(object param)
        {
            // Pairs with the 2000 Ω standard value box, CP2000R.
            var req = new ExecuteMethodRequest(this.GetInvokeId(), "Sensor1RTDCalibrateMethod2000");
            FdtList<DtmRequestMessage> reqMessages = new FdtList<DtmRequestMessage> { req };
            this.SendRequestMessages(reqMessages);
        }
        #endregion

        #region 标校Cc 4000R 
        /// <summary>
        /// 热电阻传感器标校方法4000Ω
        /// </summary>
        public System.Windows.Input.ICommand Sensor1RTDTrimmingMethodCommand4000 { get; private set; }
        private void ExecuteSensor1RTDTrimmingMethodCommand4000(object param)
        {
            // Pairs with the 4000 Ω standard value box, CP4000R.
            var req = new ExecuteMethodRequest(this.GetInvokeId(), "Sensor1RTDCalibrateMethod4000");
            FdtList<DtmRequestMessage> reqMessages = new FdtList<DtmRequestMessage> { req };
            this.SendRequestMessages(reqMessages);
        }
        #endregion

        #region 标校Cd 8000R 
        /// <summary>
        /// 热电阻传感器标校方法8000Ω
        /// </summary>
        public System.Windows.Input.ICommand Sensor1RTDTrimmingMethodCommand8000 { get; private set; }
        private void ExecuteSensor1RTDTrimmingMethodCommand8000(object param)
        {
            var req = new ExecuteMethodRequest(this.GetInvokeId(), "Sensor1RTDCalibrateMethod7000");
            FdtList<DtmRequestMessage> reqMessages = new FdtList<DtmRequestMessage> { req };
            this.SendRequestMessages(reqMessages);
        }
        #endregion
        #endregion

        /// <summary>
        /// 两线制传感器标校方法
        /// </summary>
        public System.Windows.Input.ICommand Sensor1TwoWireTrimmingMethodCommand { get; private set; }
        private void ExecuteSensor1TwoWireTrimmingMethodCommand(object param)
        {
            // Two-wire calibration has no dedicated text box on this page; the request carries
            // only the invoke id and the method name.
            var req = new ExecuteMethodRequest(this.GetInvokeId(), "Sensor1TwoWireCalibrateMethod");
            FdtList<DtmRequestMessage> reqMessages = new FdtList<DtmRequestMessage> { req };
            this.SendRequestMessages(reqMessages);
        }


        /// <summary>
        /// 特别注意！！！
        /// 在线和离线界面使用的命令可能有些许不同，追踪命令参数名称时要注意
        /// offlinedataupdatemessage为离线修改数据时触发的事件
        /// </summary>
        /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base handler sees the whole batch first; each OfflineDataUpdateMessage then
            // reloads from memory, so several in one batch reload several times, and other message
            // types get no extra handling here.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Memory);
                }
            }
        }

    }
}
