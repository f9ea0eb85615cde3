/*
 * Displays four floating-point values, keyed by the PVID, SVID, TVID and QVID identifiers, and
 * polls the device for them while the page is visible. Loading reads offline data once (on the
 * first load only) and the device every time, then sets the loaded flag and arms a one-shot timer
 * under a lock. Each tick sends a cancellable device read limited to controls marked as
 * refreshing. The response handler re-arms the timer only while the page is loaded, so unloading
 * ends the cycle after the current read. Offline-update events reload offline values.
 */
using System.Collections.Generic;
using System.Threading;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;
using Fdt.Dtm;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DynamicVariables
{
    class DynamicVariablesViewModel : PageViewModel
    {
        #region Readonly instance of variable class
        readonly PVID pvID= new PVID();
        readonly SVID svID = new SVID();
        readonly TVID tvID = new TVID();
        readonly QVID qvID = new QVID();
        #endregion

        /// <summary>
        /// Cleared after the first load, so offline data is read only on that occasion.
        /// </summary>
        private bool _firstTimePageLoaded;
        /// <summary>
        /// Starts disarmed; also the lock object shared by PageControlLoaded and the response
        /// handler.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        private bool _pageLoaded;

        public DynamicVariablesViewModel()
        {
            _firstTimePageLoaded = true;
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        /// <summary>
        /// Exceptions are swallowed so they cannot escape the thread-pool callback; only
        /// ParameterControlViewModel instances with Refreshing set are read.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            try
            {
                RefreshControlData(DataSource.Device, CancellableUiRequest.Yes, model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, CyclicReadMessageHandler);
            }
            catch { }
        }

        /// <summary>
        /// This is the only place that continues the cycle: after default handling of the
        /// responses, the timer is armed for a single tick if the page is still loaded.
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

        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.FloatingPoint));
            ControlData.Add(new TextBoxControlViewModel(svID._Value, TextBoxType.FloatingPoint));
            ControlData.Add(new TextBoxControlViewModel(tvID._Value, TextBoxType.FloatingPoint));
            ControlData.Add(new TextBoxControlViewModel(qvID._Value, TextBoxType.FloatingPoint));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.Offline);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }

            // The flag is set and the timer armed inside one lock, so the handler never sees the
            // timer armed while the flag is still false.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Does not disarm the timer; a pending tick or read finishes, and its handler declines to
        /// re-arm.
        /// </summary>
        public override void PageControlUnloaded()
        {
            _pageLoaded = false;
        }

        public TextBoxControlViewModel Pv_Value
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._Value); }
        }

        public TextBoxControlViewModel Sv_Value
        {
            get { return GetControlById<TextBoxControlViewModel>(svID._Value); }
        }

        public TextBoxControlViewModel Tv_Value
        {
            get { return GetControlById<TextBoxControlViewModel>(tvID._Value); }
        }
        public TextBoxControlViewModel Qv_Value
        {
            get { return GetControlById<TextBoxControlViewModel>(qvID._Value); }
        }

        /// <summary>
        /// One offline refresh is made per OfflineDataUpdateMessage in the batch, after the base
        /// has handled the events.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var dtmEvent in eventMessages)
            {
                if (dtmEvent is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
