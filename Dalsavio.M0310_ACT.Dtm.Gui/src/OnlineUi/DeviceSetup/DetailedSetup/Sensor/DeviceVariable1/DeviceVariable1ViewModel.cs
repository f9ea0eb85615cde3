/*
 * Page model for a second device variable, using the ids of a DeviceVariable1ID for its eight
 * controls. Each page load refreshes the controls: from the cache and then the device on the first
 * load, from the device only after that. The load also marks the page as loaded and arms a
 * one-shot timer. Each tick asks for a cancellable device read limited to controls flagged as
 * refreshing. Its response handler arms the next tick only if the page is still loaded, so the
 * reads never overlap, and unloading stops the cycle after the current read.
 */
using Fdt.Dtm;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable1
{
    class DeviceVariable1ViewModel : PageViewModel
    {
        # region "Read only, non-browsable twisted variable ID class used only by backend(not UI)"

        /// <summary>
        /// Holds the id strings shared by control creation and the property getters.
        /// </summary>
        readonly DeviceVariable1ID dvID = new DeviceVariable1ID();

        #endregion

        #region Private member variables
        /// <summary>
        /// Cleared after the first load, so the cache is read only once per instance.
        /// </summary>
        private bool _firstTimePageLoaded;
        /// <summary>
        /// Has no schedule until Change is called. Every Change here uses an infinite period, which
        /// gives a single tick per call.
        /// </summary>
        private readonly System.Threading.Timer _cyclicReadTimer;
        /// <summary>
        /// Controls whether the response handler schedules another tick.
        /// </summary>
        private bool _pageLoaded;
        #endregion

        #region constructor
        public DeviceVariable1ViewModel()
        {
            _firstTimePageLoaded = true;
            _cyclicReadTimer = new System.Threading.Timer(CyclicTimerTick);
            _pageLoaded = false;
        }
        #endregion

        #region Timer thread methods
        private void CyclicTimerTick(object state)
        {
            try
            {
                // Only ParameterControlViewModel instances with Refreshing set are read again.
                // Exceptions thrown while the request is made are discarded here.
                RefreshControlData(DataSource.Device, CancellableUiRequest.Cancellable, (model => (model is ParameterControlViewModel) && ((ParameterControlViewModel)model).Refreshing), CyclicReadMessageHandler);
            }
            catch { }
        }

        /// <summary>
        /// After the default response handling, it re-arms the timer while the page is loaded, so
        /// the next read waits for this one's responses.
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
        #endregion

        #region Override page view model functions
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(dvID._Value, TextBoxType.YTruncatedReadData));
            ControlData.Add(new ComboBoxControlViewModel(dvID._Classification));
            ControlData.Add(new ComboBoxControlViewModel(dvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(dvID._USL, TextBoxType.YTruncatedReadData));
            ControlData.Add(new TextBoxControlViewModel(dvID._LSL, TextBoxType.YTruncatedReadData));
            ControlData.Add(new TextBoxControlViewModel(dvID._MinimumSpan, TextBoxType.YTruncatedReadData));
            ControlData.Add(new TextBoxControlViewModel(dvID._URV, TextBoxType.YTruncatedReadData));
            ControlData.Add(new TextBoxControlViewModel(dvID._LRV, TextBoxType.YTruncatedReadData));
        }
  
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            // This is required to call our base class.
            base.PageControlLoaded();

            // Cached values are requested first, then device values. Subsequent loads skip the
            // cache.
            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.Cache);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }
            // Setting the flag and arming the timer under the same lock the handler uses keeps the
            // decision to re-arm consistent.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>
        /// The timer is not disarmed directly. The next handled response sees the flag as false and
        /// does not schedule another tick.
        /// </summary>
        public override void PageControlUnloaded()
        {
            _pageLoaded = false;
        }

        #endregion

        #region Control properties
        public TextBoxControlViewModel Value { get { return GetControlById<TextBoxControlViewModel>(dvID._Value); } }
        public ComboBoxControlViewModel Classification { get { return GetControlById<ComboBoxControlViewModel>(dvID._Classification); } }
        public ComboBoxControlViewModel Unit { get { return GetControlById<ComboBoxControlViewModel>(dvID._Unit); } }
        public TextBoxControlViewModel USL { get { return GetControlById<TextBoxControlViewModel>(dvID._USL); } }
        public TextBoxControlViewModel LSL { get { return GetControlById<TextBoxControlViewModel>(dvID._LSL); } }
        public TextBoxControlViewModel MinimumSpan { get { return GetControlById<TextBoxControlViewModel>(dvID._MinimumSpan); } }
        public TextBoxControlViewModel URV { get { return GetControlById<TextBoxControlViewModel>(dvID._URV); } }
        public TextBoxControlViewModel LRV { get { return GetControlById<TextBoxControlViewModel>(dvID._LRV); } }
        #endregion

        #region Event handling
        /// <summary>
        /// Every OfflineDataUpdateMessage in the list triggers a separate cache refresh.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage msg in eventMessages)
            {
                if (msg is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
        #endregion

    }
}
