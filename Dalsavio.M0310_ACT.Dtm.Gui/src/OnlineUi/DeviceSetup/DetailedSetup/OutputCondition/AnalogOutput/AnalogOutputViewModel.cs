/*
 * An analog output page that shows loop current and loop alarm code and offers two commands, each
 * sending one named method request. While the page is loaded, a one-shot timer polls the device:
 * each tick reads only the controls that are marked Refreshing, and the response handler re-arms
 * the timer only while _pageLoaded is true. PageControlLoaded starts the chain and
 * PageControlUnloaded ends it. The first load also reads File before Device, and an offline update
 * event re-reads File.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Threading;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    class AnalogOutputViewModel : PageViewModel
    {
        /// <summary>
        /// True until the first load has done its File-then-Device refresh.
        /// </summary>
        private bool _firstTimePageLoaded;
        /// <summary>
        /// This timer is also the lock object that guards the _pageLoaded check and the timer
        /// re-arm.
        /// </summary>
        private readonly System.Threading.Timer _cyclicReadTimer;
        /// <summary>
        /// Set to true on load and false on unload; the response handler reads it to decide whether
        /// to keep polling.
        /// </summary>
        private bool _pageLoaded;
        
        #region Constructor
        public AnalogOutputViewModel()
        {
            TransmitterLoopTestCommand = new RelayCommand(ExecuteTransmitterLoopTestMethod);
            DacTrim = new RelayCommand(ExecuteDacTrimMethod);
            // The callback-only Timer constructor leaves the timer unarmed, so no tick fires until
            // PageControlLoaded calls Change.
            _cyclicReadTimer = new System.Threading.Timer(CyclicTimerTick);
            _pageLoaded = false;
            _firstTimePageLoaded = true;
        }

        /// <summary>
        ///     CyclicTimer for receive the loopCurrent into PV_Loop_Current(measured_current)
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            try
            {
                // Only controls that are ParameterControlViewModel instances with Refreshing set
                // are read, and their responses go to CyclicReadMessageHandler. Any exception is
                // swallowed because the callback runs on a thread-pool thread, where an unhandled
                // exception would end the process.
                RefreshControlData(DataSource.Device, readDataControlPredicate: model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, readDataHandler: CyclicReadMessageHandler);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        ///     Handles the cyclic read responses and restarts the cyclic read timer while the page is loaded.
        /// </summary>
        private void CyclicReadMessageHandler(System.Collections.Generic.IEnumerable<Fdt.Dtm.DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            // The timer is re-armed only after a response is handled, with an Infinite period, so
            // a new read never starts while the previous one is still in flight.
            lock(_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    // After unload clears _pageLoaded, the next response skips this step and
                    // polling stops.
                    _cyclicReadTimer.Change(Dalsavio.G0310.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        #endregion

        #region Protected Methods

        protected override void CreateControlData()
        {
            // The loop current is entered as a Real value and the alarm code is chosen from a
            // combo box, both keyed by ids from pvID.
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent, TextBoxType.Real));
            ControlData.Add(new ComboBoxControlViewModel(pvID._loop_alarm_code));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        #endregion Protected Methods
        #region Page Navigation Methods

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // On the first load, File is read before Device; later loads read Device only.
            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.File);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }
            // Setting the flag and arming the timer happen under the same lock the response
            // handler uses, so the handler never sees the flag as true before the timer is armed.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                // The timer fires once after the shared dueTime, and that first tick begins the
                // read-then-re-arm cycle.
                _cyclicReadTimer.Change(Dalsavio.G0310.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            // The timer is not stopped here, so a tick that is already armed or a read in flight
            // can still complete once. Its handler then finds the flag false and does not re-arm.
            _pageLoaded = false;
        }

        #endregion Page Navigation Methods
        #region Controls
        /// <summary>
        /// Because it is a field initializer, it runs before any constructor body, so the ids are
        /// ready when CreateControlData runs.
        /// </summary>
        private readonly Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID.PVID pvID = new Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID.PVID();

        public TextBoxControlViewModel Pv_loopCurrent
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._loopCurrent); }
        }

        public ComboBoxControlViewModel Pv_loop_alarm_code
        {
            get { return GetControlById<ComboBoxControlViewModel>(pvID._loop_alarm_code); }
        }

        #endregion Controls

        public System.Windows.Input.ICommand TransmitterLoopTestCommand { get; private set; }

        private void ExecuteTransmitterLoopTestMethod(object param)
        {
            // The request carries a new invoke id and the method name "TransmitterLoopTestMethod",
            // and it is sent as the only item in the request list.
            var request = new Dalsavio.G0310.Dtm.Shared.Method.Infrastructure.ExecuteMethodRequest(GetInvokeId(), "TransmitterLoopTestMethod");

            SendRequestMessages(new Fdt.FdtList<Fdt.Dtm.DtmRequestMessage> { request });
        }

        public System.Windows.Input.ICommand DacTrim { get; private set; }

        private void ExecuteDacTrimMethod(object param)
        {
            // This matches the loop-test command except for the method name.
            var request = new Dalsavio.G0310.Dtm.Shared.Method.Infrastructure.ExecuteMethodRequest(GetInvokeId(), "DacTrimMethod");

            SendRequestMessages(new Fdt.FdtList<Fdt.Dtm.DtmRequestMessage> { request });
        }

        ///
        /// <summary>
        ///     Handle DTM specific event
        ///     In this example the DTM specific events thrown from DtmService is handled
        /// </summary>
        ///
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (Fdt.Dtm.DtmEventMessage eventMessage in eventMessages)
            {
                
                // A File refresh runs once for each OfflineDataUpdateMessage and is separate from
                // the timer-driven Device polling.
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.File);
                }
            }
        }
    }
}
