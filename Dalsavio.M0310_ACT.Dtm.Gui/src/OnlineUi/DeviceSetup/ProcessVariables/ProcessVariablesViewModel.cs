/*
 * Shows six floating-point text boxes, keyed by the identifiers held in the PVID, SVID, TVID and
 * QVID instances, and keeps them updated from the device while the page is shown. The first load
 * reads offline data and then the device; later loads read the device only. Each load arms a
 * one-shot timer, and its tick requests a device read of the controls that are marked as
 * refreshing. The response handler re-arms the timer only while the page is still loaded, so the
 * next read is scheduled after the previous response arrives. Offline-data update events trigger
 * an offline refresh.
 */
using System.Collections.Generic;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Fdt;
using Fdt.Dtm;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
    /// <summary>
    /// Defines a page.
    /// </summary>
    internal class ProcessVariablesViewModel : PageViewModel
    {
        #region Readonly instance of variables class
        readonly PVID pvID = new PVID();
        readonly SVID svID = new SVID();
        readonly TVID tvID = new TVID();
        readonly QVID qvID = new QVID();
        #endregion
        /// <summary>
        /// True until the first PageControlLoaded, which uses it to load offline values once before
        /// the first device read.
        /// </summary>
        private bool _firstTimePageLoaded;
        /// <summary>
        /// One-shot timer: the callback-only constructor leaves it disarmed until Change is called,
        /// and it also serves as the lock guarding _pageLoaded together with re-arming.
        /// </summary>
        private readonly System.Threading.Timer _cyclicReadTimer;
        /// <summary>
        /// Set on load and cleared on unload; checked before re-arming so that polling stops once
        /// the page is hidden.
        /// </summary>
        private bool _pageLoaded;

        public ProcessVariablesViewModel()
        {
            _firstTimePageLoaded = true;
            _cyclicReadTimer = new System.Threading.Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread and requests a cancellable device read, limited by the
        /// predicate to ParameterControlViewModel instances whose Refreshing flag is set. The empty
        /// catch keeps any exception from escaping the timer thread.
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
        /// Applies the responses through the default handling, then schedules exactly one more tick
        /// after Constants.dueTime if the page is still loaded; a period of Infinite means the
        /// timer never repeats on its own.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
                }
            }
        }
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.FloatingPoint));
            ControlData.Add(new TextBoxControlViewModel(pvID._percentRange, TextBoxType.FloatingPoint));
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent, TextBoxType.FloatingPoint));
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
            // Base loading runs before any refresh is requested.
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

            // Setting the flag and arming the timer under the same lock keeps a concurrent
            // response handler from interleaving between the two steps.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>
        /// Stops nothing directly: a tick that is already armed, or a read already in flight, still
        /// completes, and its handler then finds the flag false and does not re-arm.
        /// </summary>
        public override void PageControlUnloaded()
        {
            _pageLoaded = false;
        }

        /// <summary>
        /// Each control property looks up the control that CreateControlData added under the same
        /// identifier, so that the view can bind to it.
        /// </summary>
        public TextBoxControlViewModel Pv_Value
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._Value); }
        }
        public TextBoxControlViewModel Pv_percentRange
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._percentRange); }
        }
        public TextBoxControlViewModel Pv_loopCurrent
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._loopCurrent); }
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
        /// The base handler runs first, then offline values are reloaded once per
        /// OfflineDataUpdateMessage in the batch, so two such messages in one batch cause two
        /// refreshes.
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
