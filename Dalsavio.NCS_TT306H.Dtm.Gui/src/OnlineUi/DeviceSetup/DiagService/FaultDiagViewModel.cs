/*
 * Shows the transmitter's device-specific fault status and keeps it current while the page is
 * visible. Loading the page reads all controls from the device and arms a one-shot timer. Each
 * tick rereads the controls flagged as refreshing, and the response handler re-arms the timer and
 * asks the device to execute DeviceSpecificStatus0. A DeviceSpecificStatus0Event arriving in
 * HandleDtmSpecificEvent has its status byte split into eight bound bool properties. The timer
 * object is also the lock around the loaded flag, so unloading the page ends the cycle at the next
 * response.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using System.Xml.Serialization;
using Timer = System.Threading.Timer;


namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

    class FaultDiagViewModel : PageViewModel
    {
        /// <summary>
        /// One-shot timer: every Change call passes Timeout.Infinite as the period, so the cycle
        /// continues only because CyclicReadMessageHandler re-arms it.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// True between PageControlLoaded and PageControlUnloaded; it is read and written only
        /// under the lock on _cyclicReadTimer.
        /// </summary>
        private bool _pageLoaded;

        private bool _Sensor1OpenChannel = false;

        /// <summary>
        /// Bit 0 of the status byte. This setter, like the seven others, raises PropertyChanged on
        /// every assignment, even when the value does not change.
        /// </summary>
        public bool Sensor1OpenChannel
        {
            get { return _Sensor1OpenChannel; }
            set
            {
                _Sensor1OpenChannel = value;
                InvokePropertyChanged("Sensor1OpenChannel");
            }
        }

        private bool _Sensor1ShortCircuit = false;

        public bool Sensor1ShortCircuit
        {
            get { return _Sensor1ShortCircuit; }
            set
            {
                _Sensor1ShortCircuit = value;
                InvokePropertyChanged("Sensor1ShortCircuit");
            }
        }

        private bool _Sensor2OpenChannel = false;

        public bool Sensor2OpenChannel
        {
            get { return _Sensor2OpenChannel; }
            set
            {
                _Sensor2OpenChannel = value;
                InvokePropertyChanged("Sensor2OpenChannel");
            }
        }

        private bool _Sensor2ShortCircuit = false;

        public bool Sensor2ShortCircuit
        {
            get { return _Sensor2ShortCircuit; }
            set
            {
                _Sensor2ShortCircuit = value;
                InvokePropertyChanged("Sensor2ShortCircuit");
            }
        }

        private bool _ColdTemperaturePT1000Failure = false;

        public bool ColdTemperaturePT1000Failure
        {
            get { return _ColdTemperaturePT1000Failure; }
            set
            {
                _ColdTemperaturePT1000Failure = value;
                InvokePropertyChanged("ColdTemperaturePT1000Failure");
            }
        }

        private bool _HotBackEnable = false;

        public bool HotBackEnable
        {
            get { return _HotBackEnable; }
            set
            {
                _HotBackEnable = value;
                InvokePropertyChanged("HotBackEnable");
            }
        }

        private bool _ColdTemperatureFailure = false;

        public bool ColdTemperatureFailure
        {
            get { return _ColdTemperatureFailure; }
            set
            {
                _ColdTemperatureFailure = value;
                InvokePropertyChanged("ColdTemperatureFailure");
            }
        }

        private bool _Sensor1Sensor2ADDAError = false;

        public bool Sensor1Sensor2ADDAError
        {
            get { return _Sensor1Sensor2ADDAError; }
            set
            {
                _Sensor1Sensor2ADDAError = value;
                InvokePropertyChanged("Sensor1Sensor2ADDAError");
            }
        }

        public FaultDiagViewModel()
        {
            // The single-argument constructor leaves the timer idle until PageControlLoaded calls
            // Change.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        // 使用timer实现周期性读取数据
        private void CyclicTimerTick(object state)
        {
            // If RefreshControlData throws, the exception is dropped, CyclicReadMessageHandler is
            // never reached, and the timer stays unarmed.
            try
            {
                // Reads only ParameterControlViewModel instances whose Refreshing flag is set, and
                // routes their responses to CyclicReadMessageHandler.
                RefreshControlData(DataSource.Device, readFilter: (model) => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, readMessageHandler: CyclicReadMessageHandler);
            }
            catch
            {
            }
        }

        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            // Applies the responses first, so the controls update before the next cycle is
            // scheduled.
            DefaultMessageHandler(responseMessages);

            // Holding the timer lock makes the loaded check and the re-arm one step relative to
            // PageControlUnloaded clearing the flag.
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    // Each call resets the due time to one interval from now, so several responses
                    // push the next tick later instead of queuing extra ticks.
                    _cyclicReadTimer.Change(Constants.FaultDiagInterval, Timeout.Infinite);

                    // Requests the DeviceSpecificStatus0 method once per cycle, and only while the
                    // page is loaded.
                    SendRequestMessages(new FdtList<DtmRequestMessage>()
                        {
                            new Shared.Method.ExecuteMethodRequest(GetInvokeId() , "DeviceSpecificStatus0")
                        });
                }
            }
        }

        protected override void CreateControlData()
        {
            // This id must match the one looked up by the device_specific_status_0 property below.
            ControlData.Add(new ComboBoxControlViewModel("device_specific_status_0"));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Refresh all data from the device
            RefreshControlData(DataSource.Device);

            // 加载的时候开始计时
            // Start Cyclic timer
            lock (_cyclicReadTimer)
            {
                // The flag is set under the same lock the response handler takes, so the first
                // response already sees the page as loaded.
                _pageLoaded = true;
                // The first tick comes one interval after load; the full device read just above
                // covers the starting state.
                _cyclicReadTimer.Change(Constants.FaultDiagInterval, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            base.PageControlUnloaded();

            // Stop Cyclic timer
            lock (_cyclicReadTimer)
            {
                // Only clears the flag. A tick that is already armed can still fire once, but its
                // response then skips the re-arm, which ends the cycle.
                _pageLoaded = false;
            }
        }

        public ComboBoxControlViewModel device_specific_status_0
        {
            // Looked up by id on every access rather than stored in a field.
            get { return GetControlById<ComboBoxControlViewModel>("device_specific_status_0"); }
        }

        // 用来更新界面上故障诊断界面下的设备信息的内容，相当于刷新。
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            //触发时间不确定
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                // 当参数在UI界面发生改变后发送消息使界面上由代码统一控制的元素进行刷新。
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }

                // 预制的方法事件，获得设备自身诊断信息
                if (eventMessage is Shared.Method.DeviceSpecificStatus0Event)
                {
                    // The as cast cannot yield null here because the is check above has already
                    // passed.
                    Shared.Method.DeviceSpecificStatus0Event eventArgs = eventMessage as Shared.Method.DeviceSpecificStatus0Event;
                    // The eight bits map to the flags below, lowest bit first. Example: status
                    // 0x05 (binary 00000101) sets Sensor1OpenChannel and Sensor2OpenChannel and
                    // clears the other six.
                    byte status = eventArgs.device_specific_status_0;
                    Sensor1OpenChannel = (status & (1 << 0)) == (1 << 0);
                    Sensor1ShortCircuit = (status & (1 << 1)) == (1 << 1);
                    Sensor2OpenChannel = (status & (1 << 2)) == (1 << 2);
                    Sensor2ShortCircuit = (status & (1 << 3)) == (1 << 3);
                    ColdTemperaturePT1000Failure = (status & (1 << 4)) == (1 << 4);
                    HotBackEnable = (status & (1 << 5)) == (1 << 5);
                    ColdTemperatureFailure = (status & (1 << 6)) == (1 << 6);
                    // Bit 7 is the byte's high bit, so any status of 0x80 or above sets this flag.
                    Sensor1Sensor2ADDAError = (status & (1 << 7)) == (1 << 7);
                }
            }
        }
    }
}
