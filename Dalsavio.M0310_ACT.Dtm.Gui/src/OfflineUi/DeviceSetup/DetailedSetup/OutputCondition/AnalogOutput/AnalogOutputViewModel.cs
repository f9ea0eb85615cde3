/*
 * Backs an analog output page with a float text box, a combo box and two commands that each send a
 * named method request. While the page is loaded, it keeps re-reading the controls marked as
 * refreshing from the device. PageControlLoaded arms a one-shot timer, each tick issues the read,
 * and the response handler re-arms the timer only if the page is still loaded, so the next read is
 * scheduled only after the previous response is handled. PageControlUnloaded clears the flag,
 * which ends the chain. Offline data update events also trigger a device refresh.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Input;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    internal class AnalogOutputViewModel : PageViewModel
    {
        private PVID pvID = new PVID();
        /// <summary>
        /// The single-argument Timer constructor sets no due time, so the timer does nothing until
        /// Change arms it. It is also the lock object taken around the _pageLoaded check and the
        /// re-arm in the handler and the load method.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        private bool _pageLoaded;
        public AnalogOutputViewModel()
        {
            TransmitterLoopTestCommand = new RelayCommand(ExecuteTransmitterLoopTestMethod);
            DacTrim = new RelayCommand(ExecuteDacTrimMethod);
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }
        private void CyclicTimerTick(object state)
        {
            // Exceptions are swallowed here because an exception escaping a timer callback on a
            // thread-pool thread would end the process.
            try
            {
                // The filter limits the read to ParameterControlViewModel instances whose
                // Refreshing is true, and the responses go to CyclicReadMessageHandler, which
                // schedules the next tick.
                RefreshControlData(DataSource.Device, CancellableUiRequest.None, model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, CyclicReadMessageHandler);
            }
            catch (System.Exception)
            {
                // ignored
            }
        }
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);

            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    // A period of Infinite makes this a one-shot schedule, so the cycle continues
                    // only by re-arming here after each response.
                    _cyclicReadTimer.Change(Dalsavio.G0310.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
                }
            }
        }
        /// <summary>
        /// 初始化类。
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent, TextBoxType.Float));
            ControlData.Add(new ComboBoxControlViewModel(pvID._loop_alarm_code));
        }
        /// <summary>
        /// 初始化一个类。
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        /// <summary>
        /// 页面控件载入。
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);

            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                // Starts the cycle. The first tick fires after Dalsavio.G0310.Dtm.Shared.Constants.dueTime.
                _cyclicReadTimer.Change(Dalsavio.G0310.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// 页面控制卸载。
        /// </summary>
        public override void PageControlUnloaded()
        {
            // The timer itself is not stopped. A tick already scheduled still fires once, but its
            // handler then sees false and does not re-arm.
            _pageLoaded = false;
        }

        public TextBoxControlViewModel Pv_loopCurrent => GetControlById<TextBoxControlViewModel>(pvID._loopCurrent);
        public ComboBoxControlViewModel Pv_loop_alarm_code => GetControlById<ComboBoxControlViewModel>(pvID._loop_alarm_code);

        public ICommand TransmitterLoopTestCommand { get; private set; }

        private void ExecuteTransmitterLoopTestMethod(object param)
        {
            // The param argument is ignored. The request carries a fresh invoke id and the method
            // name, and it is sent as a one-element list.
            var req = new ExecuteMethodRequest(GetInvokeId(), "TransmitterLoopTestMethod");
            var requests = new FdtList<DtmRequestMessage>();
            requests.Add(req);
            SendRequestMessages(requests);
        }
        public ICommand DacTrim { get; private set; }

        private void ExecuteDacTrimMethod(object param)
        {
            var req = new ExecuteMethodRequest(GetInvokeId(), "DacTrimMethod");
            var requests = new FdtList<DtmRequestMessage>();
            requests.Add(req);
            SendRequestMessages(requests);
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // One device refresh is issued for each OfflineDataUpdateMessage in the batch, so two
            // such messages cause two refreshes.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Device);
                }
            }
        }
    }
}
