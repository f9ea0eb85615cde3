/*
 * Drives the sensor 2 calibration page. Four text boxes hold the standard 500R, 2000R, 4000R and
 * 100mv values; they are read from the device when the page loads and re-read from the cache when
 * offline data changes. Three commands each start one device-side trimming method (TC, RTD,
 * two-wire) by sending a single ExecuteMethodRequest. All three are gated by the static
 * Constants.bMethodFlg, which is shared beyond this class, so while it is set none of them sends
 * anything.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows.Input;
using PVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID;
using SVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration.Channel2Calibration
{
    class Channel2CalibrationViewModel : PageViewModel
    {
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        /// <summary>
        /// The commands are built once here, so the view binds to fixed instances. Each one wraps a
        /// private handler that ignores its command parameter.
        /// </summary>
        public Channel2CalibrationViewModel()
        {
            Sensor2TCTrimmingMethodCommand = new RelayCommand(ExecuteSensor2TCTrimmingMethodCommand);
            Sensor2RTDTrimmingMethodCommand = new RelayCommand(ExecuteSensor2RTDTrimmingMethodCommand);
            Sensor2TwoWireTrimmingMethodCommand = new RelayCommand(ExecuteSensor2TwoWireTrimmingMethodCommand);
        }

        /// <summary>
        /// These IDs are the keys the CP properties below look up, so renaming an ID means changing
        /// it in both places.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_500R_value", TextBoxType.Unicode));
            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_2000R_value", TextBoxType.Unicode));
            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_4000R_value", TextBoxType.Unicode));
            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_100mv_value", TextBoxType.Unicode));
        }

        protected override void CustomInitialize()
        {
            // 刷新界面
            RefreshPageSummaryState();
        }
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // 从设备更新界面参数并显示
            RefreshControlData(DataSource.Device);
        }

        /// <summary>
        /// Each property looks its control up by ID on every get rather than keeping a reference.
        /// </summary>
        public TextBoxControlViewModel CP500R => GetControlById<TextBoxControlViewModel>("sensor_2_standard_500R_value");
        public TextBoxControlViewModel CP2000R => GetControlById<TextBoxControlViewModel>("sensor_2_standard_2000R_value");
        public TextBoxControlViewModel CP4000R => GetControlById<TextBoxControlViewModel>("sensor_2_standard_4000R_value");
        public TextBoxControlViewModel CPMV => GetControlById<TextBoxControlViewModel>("sensor_2_standard_100mv_value");
        public ICommand Sensor2TCTrimmingMethodCommand { get; private set; }
        /// <summary>
        /// Guard, then set: if the shared flag is already raised, the click does nothing; otherwise
        /// the flag is raised before the request goes out. This class never clears the flag, so
        /// until something else resets it, every trimming command here stays a no-op.
        /// </summary>
        private void ExecuteSensor2TCTrimmingMethodCommand(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }

            Constants.bMethodFlg = true;
            // The method is identified by its name in MethodNames, the one the DTM registers.
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), MethodNames.Sensor2TCCalibrateMethod);

            // SendRequestMessages takes a batch, so the single request is wrapped in a one-element
            // list; GetInvokeId supplies the request's invoke ID.
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage> { executeMethodRequest };
            SendRequestMessages(requestMessages);
        }

        public ICommand Sensor2RTDTrimmingMethodCommand { get; private set; }
        /// <summary>
        /// Same guard and flag as the TC handler; only the method name differs, so this one runs
        /// the RTD calibration method.
        /// </summary>
        private void ExecuteSensor2RTDTrimmingMethodCommand(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }

            Constants.bMethodFlg = true;
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), MethodNames.Sensor2RTDCalibrateMethod);

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage> { executeMethodRequest };
            SendRequestMessages(requestMessages);
        }

        public ICommand Sensor2TwoWireTrimmingMethodCommand { get; private set; }
        /// <summary>
        /// Same guard and flag again; this one selects the two-wire calibration method.
        /// </summary>
        private void ExecuteSensor2TwoWireTrimmingMethodCommand(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }

            Constants.bMethodFlg = true;
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), MethodNames.Sensor2TwoWireCalibrateMethod);

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage> { executeMethodRequest };
            SendRequestMessages(requestMessages);
        }

        /// <summary>
        /// Base handling first, then one cache re-read of the four value boxes for each
        /// offline-data update message in the batch.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
