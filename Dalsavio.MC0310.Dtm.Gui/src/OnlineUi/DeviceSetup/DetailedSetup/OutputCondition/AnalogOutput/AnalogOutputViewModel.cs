/*
 * Online analog output page that shows the loop current, the loop alarm code and four alarm and
 * saturation currents. It offers two commands that ask the DTM to run the loop test method and the
 * DAC trim method. While the page is loaded, a one-shot timer re-reads from the device the
 * controls flagged Refreshing. Each finished read re-arms the timer only while _pageLoaded is
 * true, and unloading clears that flag. The first load reads DTM data before device data, and
 * later loads read only the device. Offline data updates re-read the DTM values.
 */
using Dalsavio.G0310.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Input;

using System;
using Fdt;
using Fdt.Dtm;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.AnalogOutput
{
    internal class AnalogOutputViewModel : PageViewModel
    {
        /// <summary>
        /// Supplies the ids of the loop current and loop alarm code controls. The four current
        /// boxes use literal ids instead.
        /// </summary>
        private readonly PVID pvID = new PVID();

        /// <summary>
        /// True from construction until the first PageControlLoaded has read both data sources.
        /// </summary>
        private Boolean _firstTimePageLoaded;
        /// <summary>
        /// Created without a due time, so it never fires until PageControlLoaded arms it. It is
        /// also the lock object that guards _pageLoaded and re-arming.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// Decides whether a finished cyclic read schedules the next one.
        /// </summary>
        private Boolean _pageLoaded;

        public AnalogOutputViewModel()
        {
            TransmitterLoopTestCommand = new RelayCommand(ExecuteTransmitterLoopTestMethod);
            DacTrim = new RelayCommand(ExecuteDacTrimMethod);

            _firstTimePageLoaded = true;
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        /// <summary>
        /// Each tick requests a cancellable device read limited to ParameterControlViewModels whose
        /// Refreshing flag is set. CyclicReadMessageHandler receives the responses. If the request
        /// throws, the exception is swallowed and the timer is not re-armed, so cyclic reading
        /// pauses until the next page load.
        /// </summary>
        private void CyclicTimerTick(Object state)
        {
            try
            {
                RefreshControlData(DataSource.Device, CancellableUiRequest.On,
                    model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing,
                    CyclicReadMessageHandler);
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Applies the responses with the default handling first, then arms the timer once for
        /// Constants.dueTime with no period. The next read is therefore scheduled only after this
        /// one's responses are processed.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);

            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// The four current boxes use literal ids, and the matching getters below must use the same
        /// strings.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent, TextBoxType.StringFloatPrecision));
            ControlData.Add(new ComboBoxControlViewModel(pvID._loop_alarm_code));
            ControlData.Add(new TextBoxControlViewModel("LowAlarmCurrent", TextBoxType.StringFloatPrecision));
            ControlData.Add(new TextBoxControlViewModel("HighAlarmCurrent", TextBoxType.StringFloatPrecision));
            ControlData.Add(new TextBoxControlViewModel("LowSaturationCurrent", TextBoxType.StringFloatPrecision));
            ControlData.Add(new TextBoxControlViewModel("HighSaturationCurrent", TextBoxType.StringFloatPrecision));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Runs the base handling first. The first load refreshes from the DTM and then the device,
        /// and later loads refresh from the device only. After that, the cyclic read chain is
        /// started.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.Dtm);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }

            // Sets the flag and arms the timer under the same lock the response handler takes, so
            // a handler that runs afterwards sees the page as loaded and keeps the chain going.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Clears the flag so the next response handler does not re-arm. A read already scheduled
        /// or in progress still runs once.
        /// </summary>
        public override void PageControlUnloaded()
        {
            _pageLoaded = false;
        }

        public TextBoxControlViewModel Pv_loopCurrent
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._loopCurrent); }
        }

        public ComboBoxControlViewModel Pv_loop_alarm_code
        {
            get { return GetControlById<ComboBoxControlViewModel>(pvID._loop_alarm_code); }
        }

        /// <summary>
        /// This id and the three current getters below must match the literals used in
        /// CreateControlData.
        /// </summary>
        public TextBoxControlViewModel LowAlarmCurrent_UI
        {
            get { return GetControlById<TextBoxControlViewModel>("LowAlarmCurrent"); }
        }

        public TextBoxControlViewModel LowSaturationCurrent_UI
        {
            get { return GetControlById<TextBoxControlViewModel>("LowSaturationCurrent"); }
        }

        public TextBoxControlViewModel HighAlarmCurrent_UI
        {
            get { return GetControlById<TextBoxControlViewModel>("HighAlarmCurrent"); }
        }

        public TextBoxControlViewModel HighSaturationCurrent_UI
        {
            get { return GetControlById<TextBoxControlViewModel>("HighSaturationCurrent"); }
        }

        /// <summary>
        /// Bound to a button. Each execution ignores its parameter and sends one
        /// ExecuteMethodRequest for TransmitterLoopTestMethod with a new invoke id.
        /// </summary>
        public ICommand TransmitterLoopTestCommand { get; private set; }
        private void ExecuteTransmitterLoopTestMethod(object param)
        {
            var executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), "TransmitterLoopTestMethod");
            var requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(executeMethodRequest);
            SendRequestMessages(requestMessages);
        }

        /// <summary>
        /// Works like TransmitterLoopTestCommand, but names DacTrimMethod.
        /// </summary>
        public ICommand DacTrim { get; private set; }
        private void ExecuteDacTrimMethod(object param)
        {
            var executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), "DacTrimMethod");
            var requestMessages = new FdtList<DtmRequestMessage>();
            requestMessages.Add(executeMethodRequest);
            SendRequestMessages(requestMessages);
        }

        /// <summary>
        /// After the base handling, each offline update in the batch re-reads the DTM source, not
        /// the device.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Dtm);
                }
            }
        }
    }
}
