/*
 * Offline page for analog output alarm and saturation currents. It registers one combo box for the
 * loop alarm code and four signed-real text boxes, and refreshes them from DataSource.Offline on
 * load and for each OfflineDataUpdateMessage. It also exposes two commands, each of which sends an
 * ExecuteMethodRequest naming a device method. While the page is loaded, a one-shot timer drives a
 * cyclic read that refreshes only the controls flagged as Refreshing. Each response re-arms the
 * timer, so the next read is scheduled only after the previous responses are handled, and the
 * cycle stops once the page is unloaded.
 */
using Fdt;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Windows.Input;
using System.Threading;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    class AnalogOutputViewModel : PageViewModel
    {
        /// <summary>
        /// Supplies the id of the loop alarm code combo box; the same field is used both to create
        /// that control and to look it up.
        /// </summary>
        private PVID pvID = new PVID();

        /// <summary>
        /// One-shot timer with no period; the lock taken on this object also guards the re-arm
        /// together with _pageLoaded.
        /// </summary>
        private readonly System.Threading.Timer _cyclicReadTimer;
        /// <summary>
        /// True from PageControlLoaded until PageControlUnloaded; the response handler checks it
        /// before every re-arm.
        /// </summary>
        private bool _pageLoaded;


        public AnalogOutputViewModel()
        {
            TransmitterLoopTestCommand = new RelayCommand(ExecuteTransmitterLoopTestMethod);
            DacTrim = new RelayCommand(ExecuteDacTrimMethod);

            
            // Created without a due time, so it does not fire until PageControlLoaded calls
            // Change.
            _cyclicReadTimer = new System.Threading.Timer(CyclicTimerTick);

                   
            _pageLoaded = false;
        }

        private void CyclicTimerTick(object state)
        {
            try
            {
            

                // The filter passes only ParameterControlViewModel items whose Refreshing is true,
                // and CyclicReadMessageHandler is given as the handler that receives the
                // responses.
                RefreshControlData(DataSource.Offline, CancellableUiRequest.CancelNone,
                    model => (model is ParameterControlViewModel) && ((ParameterControlViewModel)model).Refreshing,
                    CyclicReadMessageHandler);

                


            }
            catch
            {
                // Catch any errors here so default message handler never sees the error
            }
        }

        private void CyclicReadMessageHandler(IEnumerable<Fdt.Dtm.DtmResponseMessage> responseMessages)
        {
            // Default handling of the responses runs before the timer is re-armed.
            DefaultMessageHandler(responseMessages);

            // Re-arming here with Timeout.Infinite as the period makes the timer fire once per
            // read; with a dueTime of d, the next read starts d after this response arrives, not d
            // after the previous read started.
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }
        protected override void CreateControlData()
        {
          

            // The text box ids below are plain strings that the matching *_UI properties repeat,
            // so a rename must be made in both places.
            ControlData.Add(new ComboBoxControlViewModel(pvID._loop_alarm_code));
            ControlData.Add(new TextBoxControlViewModel("LowAlarmCurrent", TextBoxType.SignedRealTextbox));
            ControlData.Add(new TextBoxControlViewModel("HighAlarmCurrent", TextBoxType.SignedRealTextbox));
            ControlData.Add(new TextBoxControlViewModel("LowSaturationCurrent", TextBoxType.SignedRealTextbox));
            ControlData.Add(new TextBoxControlViewModel("HighSaturationCurrent", TextBoxType.SignedRealTextbox));
        }
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Runs a refresh without the Refreshing filter before the cyclic read is started.
            RefreshControlData(DataSource.Offline);

            // Setting the flag and arming the timer under the same lock as the handler keeps the
            // two consistent.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            // Only clears the flag and leaves the timer as it is, so the cycle ends when the next
            // response finds _pageLoaded false and skips the re-arm.
            _pageLoaded = false;
        }

        public ComboBoxControlViewModel Pv_loop_alarm_code
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(pvID._loop_alarm_code);
            }
        }
        public TextBoxControlViewModel LowAlarmCurrent_UI
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("LowAlarmCurrent");
            }
        }
        public TextBoxControlViewModel LowSaturationCurrent_UI
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("LowSaturationCurrent");
            }
        }
        public TextBoxControlViewModel HighAlarmCurrent_UI
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("HighAlarmCurrent");
            }
        }
        public TextBoxControlViewModel HighSaturationCurrent_UI
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>("HighSaturationCurrent");
            }
        }


        public ICommand TransmitterLoopTestCommand { get; private set; }
        private void ExecuteTransmitterLoopTestMethod(object param)
        {
            // GetInvokeId supplies the id for this request; the command parameter is ignored, and
            // the single request is wrapped in an FdtList for SendRequestMessages.
            ExecuteMethodRequest messageRequest = new ExecuteMethodRequest(GetInvokeId(), "TransmitterLoopTestMethod");
            FdtList<Fdt.Dtm.DtmRequestMessage> requests = new FdtList<Fdt.Dtm.DtmRequestMessage>();
            requests.Add(messageRequest);
            SendRequestMessages(requests);

        }

        public ICommand DacTrim { get; private set; }
        private void ExecuteDacTrimMethod(object param)
        {
            // Follows the same request pattern as the loop test, but names DacTrimMethod.
            ExecuteMethodRequest messageRequest = new ExecuteMethodRequest(GetInvokeId(), "DacTrimMethod");
            FdtList<Fdt.Dtm.DtmRequestMessage> requests = new FdtList<Fdt.Dtm.DtmRequestMessage>();
            requests.Add(messageRequest);
            SendRequestMessages(requests);
        }


        protected override void HandleDtmSpecificEvent(FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            // Base handling sees every message in the batch before any refresh runs.
            base.HandleDtmSpecificEvent(eventMessages);

            // Each OfflineDataUpdateMessage causes its own refresh, so a batch holding two of them
            // refreshes twice; messages of other types get only the base handling.
            foreach (Fdt.Dtm.DtmEventMessage message in eventMessages)
            {
                if (message is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }

            }
        }





    }
}
