/*
 * Backs an analog output page with six controls: a loop current value and an alarm code keyed by
 * PVID fields, and four alarm and saturation current text boxes keyed by literal names. Loading
 * the page reads all controls from the device and arms a one-shot timer. Each tick re-reads only
 * the controls marked Refreshing, and the response handler re-arms the timer while _pageLoaded is
 * true, so polling repeats until the page unloads. Two commands send device method requests by
 * name, both guarded by the shared Constants.bMethodFlg.
 */
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    internal class AnalogOutputViewModel : PageViewModel
    {
        /// <summary>
        /// The single-callback constructor creates the timer unstarted. The timer also serves as
        /// the lock that keeps the loaded flag and re-arming consistent between PageControlLoaded
        /// and the response handler.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        private bool _pageLoaded;
        private PVID pvID = new PVID();
        public AnalogOutputViewModel() {
            TransmitterLoopTestCommand = new RelayCommand(ExecuteTransmitterLoopTestMethod);
            DacTrim = new RelayCommand(ExecuteDacTrimMethod);
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        } 
        
        #region Cyclic read

        /// <summary>
        /// Runs on a thread-pool thread. The filter passes only ParameterControlViewModel instances
        /// whose Refreshing is true, so other controls are not polled. This method never re-arms
        /// the timer; only CyclicReadMessageHandler does, so the next tick waits for the responses.
        /// The empty catch keeps an exception from escaping the timer callback.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            try {
                RefreshControlData(DataSource.Device, CancellableUiRequest.High,
                    model => (model is ParameterControlViewModel) && ((ParameterControlViewModel)model).Refreshing,
                        responseMessages => CyclicReadMessageHandler(responseMessages));
            }
            catch {

            }
        }

        private void CyclicReadMessageHandler(System.Collections.Generic.IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);

            // Re-arms as a one-shot (period Infinite) only while the page is loaded. After
            // PageControlUnloaded clears the flag, the response in flight is the last one and
            // polling stops.
            lock (_cyclicReadTimer) {
                if (_pageLoaded) {
                    _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
                }
            }
        }

        #endregion

        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent,
                TextBoxType.DecimalNumber));

            ControlData.Add(new ComboBoxControlViewModel(pvID._loop_alarm_code));
            ControlData.Add(new TextBoxControlViewModel("Low Alarm Current",
                TextBoxType.DecimalNumber));

            ControlData.Add(new TextBoxControlViewModel("High Alarm Current",
                TextBoxType.DecimalNumber));

            ControlData.Add(new TextBoxControlViewModel("Low Saturation Current",
                TextBoxType.DecimalNumber));
            ControlData.Add(new TextBoxControlViewModel("High Saturation Current",
                TextBoxType.DecimalNumber));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);

            lock (_cyclicReadTimer) {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            // Only clears the flag and does not call Change. A tick that is already pending still
            // runs once, but its handler will not re-arm the timer.
            _pageLoaded = false;
        }

        public TextBoxControlViewModel Pv_loopCurrent
            => GetControlById<TextBoxControlViewModel>(pvID._loopCurrent);

        public ComboBoxControlViewModel Pv_loop_alarm_code
            => GetControlById<ComboBoxControlViewModel>(pvID._loop_alarm_code);

        public TextBoxControlViewModel LowAlarmCurrent_UI
            => GetControlById<TextBoxControlViewModel>("Low Alarm Current");

        public TextBoxControlViewModel LowSaturationCurrent_UI
            => GetControlById<TextBoxControlViewModel>("Low Saturation Current");

        public TextBoxControlViewModel HighAlarmCurrent_UI
            => GetControlById<TextBoxControlViewModel>("High Alarm Current");

        public TextBoxControlViewModel HighSaturationCurrent_UI
            => GetControlById<TextBoxControlViewModel>("High Saturation Current");

        public ICommand TransmitterLoopTestCommand { get; private set; }

        /// <summary>
        /// Returns at once while Constants.bMethodFlg is true. The flag is set before sending and
        /// is not cleared in this class, so after one send both this command and DacTrim are
        /// ignored until the flag is false again.
        /// </summary>
        private void ExecuteTransmitterLoopTestMethod(object param) {
            if (Constants.bMethodFlg) return;
            Constants.bMethodFlg = true;
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), "TransmitterLoopTestMethod");
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(executeMethodRequest);
            this.SendRequestMessages(requestMessages);
        }

        public ICommand DacTrim { get; private set; }

        private void ExecuteDacTrimMethod(object param) {
            if (Constants.bMethodFlg) return;
            Constants.bMethodFlg = true;
            // The method is chosen by its name string alone, with an invoke ID from GetInvokeId,
            // and sent as a one-element request list.
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), "DacTrimMethod");
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(executeMethodRequest);
            this.SendRequestMessages(requestMessages);
        }
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // The base handler runs first. Each OfflineDataUpdateMessage in the batch then
            // triggers a separate full refresh from the cache.
            foreach (var eventMessage in eventMessages) {
                if (eventMessage is OfflineDataUpdateMessage) {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
} 
