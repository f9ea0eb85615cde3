/*
 * Backs the analog output page. It holds six controls for the alarm code, the alarm currents, the
 * reversal flag and the saturation currents, plus two commands that start device methods. Control
 * values are read from the device on load and from the DTM after an offline data update event. The
 * two commands are created once in the constructor. When run, each wraps a single
 * ExecuteMethodRequest naming a method in a one-element list and hands it to SendRequestMessages.
 * No reply is awaited or read in this class.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    /// <summary>
    /// 根据DTM设计文档，Dtm.Gui项目中的一个页面对应生成一个ViewModel类。
    /// 本类中定义了页面中的各个控件和一些逻辑。
    /// </summary>
    /// <remarks>当设备操作命令的结果或通道内容改变时，自动用DTM事件通知UI刷新相应的数据显示。</remarks>
    class AnalogOutputViewModel : PageViewModel
    {
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        public AnalogOutputViewModel()
        {
            // RelayCommand binds each command to its handler method. The properties have private
            // setters, and this constructor is the only place in the class that assigns them.
            TransmitterLoopTestCommand = new RelayCommand(ExecuteTransmitterLoopTestMethod);
            DacTrim = new RelayCommand(ExecuteDacTrimMethod);
        }

        /// <summary>
        /// （自动代码）创建需要的控件。
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("alarm_code"));
            // The alarm and saturation currents are float text boxes, and each id is repeated
            // verbatim in its getter below.
            ControlData.Add(new TextBoxControlViewModel("high_current_alarm_value", TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel("low_current_alarm_value", TextBoxType.Float));
            // The reversal flag is a drop-down choice fetched later through CurrentReversalFlag.
            ControlData.Add(new ComboBoxControlViewModel("current_reversal_flag"));
            ControlData.Add(new TextBoxControlViewModel("low_current_sat_value", TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel("high_current_sat_value", TextBoxType.Float));
        }

        /// <summary>
        /// （自动代码）自定义初始化代码。
        /// </summary>
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }
        
        public ComboBoxControlViewModel Pv_loop_alarm_code
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("alarm_code");
            }
        }

       
        public TextBoxControlViewModel HighAlarmCurrent_UI
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("high_current_alarm_value");
            }
        }

      
        public TextBoxControlViewModel LowAlarmCurrent_UI
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("low_current_alarm_value");
            }
        }

        public ComboBoxControlViewModel CurrentReversalFlag
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("current_reversal_flag");
            }
        }
        public TextBoxControlViewModel LowCurrentSatValue
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("low_current_sat_value");
            }
        }
        public TextBoxControlViewModel HighCurrentSatValue
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("high_current_sat_value");
            }
        }
        /// <summary>
        /// （自动代码）数据刷新代码。
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Values are read from the device once base loading has finished.
            RefreshControlData(DataSource.Device);
        }

        public System.Windows.Input.ICommand TransmitterLoopTestCommand
        {
            get;
            private set;
        }

        private void ExecuteTransmitterLoopTestMethod(object param)
        {
           
            // The request pairs an id from GetInvokeId with the method name string
            // TransmitterLoopTestMethod. The param argument passed in by the command binding is
            // ignored.
            ExecuteMethodRequest message =
                new ExecuteMethodRequest(GetInvokeId(), "TransmitterLoopTestMethod");
            // SendRequestMessages takes a list, so even a single request is wrapped in an FdtList.
            FdtList<DtmRequestMessage> messages = new FdtList<DtmRequestMessage>();
            messages.Add(message);

            SendRequestMessages(messages);

        }
        public System.Windows.Input.ICommand DacTrim
        {
            get;
            private set;
        }

        private void ExecuteDacTrimMethod(object param)
        {
            
            // Built the same way as the loop test request, differing only in the method name
            // DacTrimMethod. Each run builds a new request with a fresh call to GetInvokeId.
            ExecuteMethodRequest message =
                new ExecuteMethodRequest(GetInvokeId(), "DacTrimMethod");
            FdtList<DtmRequestMessage> messages = new FdtList<DtmRequestMessage>();
            messages.Add(message);

            SendRequestMessages(messages);
           
        }

        /// <summary>
        /// （自动代码）离线数据刷新代码。
        /// </summary>
        /// <param name="eventMessages">设备提醒内容。</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // The base handler runs first. Each OfflineDataUpdateMessage in the batch then
            // triggers one refresh from the DTM data.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Dtm);
                }
            }
        }
    }
}
