/*
 * Shows the four dynamic variables as float text boxes and polls them while the page is loaded.
 * Loading reads every control once, sets the loaded flag and arms a one-shot timer. Each tick
 * reads only the refreshing parameter controls, and the response handler rearms the timer if the
 * page is still loaded. Unloading clears the flag and stops the timer under the same lock, so a
 * response that comes in later does not restart polling. Offline data updates refresh the controls
 * from the cache.
 */
using System.Collections.Generic;
using System.Threading;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using ParameterExposure = SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DynamicVariables
{
    /// <summary>
    /// Page showing the four dynamic variables, reread from the device on a one-shot timer while
    /// the page is loaded.
    /// </summary>
    internal class DynamicVariablesViewModel : PageViewModel
    {
        /// <summary>
        /// Also serves as the lock that guards _pageLoaded and every Change call, so the flag and
        /// the timer's state change together.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// Read and written only under the timer lock. The response handler checks it before
        /// rearming.
        /// </summary>
        private bool _pageLoaded;
        /// <summary>
        /// Each id's _Value both creates a text box in CreateControlData and finds it again in the
        /// matching property, so the two stay tied to the same field.
        /// </summary>
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        private TVID tvID = new TVID();
        private QVID qvID = new QVID();

        public DynamicVariablesViewModel()
        {
            // A Timer built with only a callback starts with infinite due time and period, so
            // nothing runs until PageControlLoaded arms it.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        private void CyclicTimerTick(object state)
        {
            try
            {
                // Only controls marked as refreshing are read, so the request stays limited to the
                // polled values.
                RefreshControlData(ParameterExposure.DataSource.Device, CancellableUiRequest.CancellableRequest,
                    model => (model is ParameterControlViewModel) && ((ParameterControlViewModel)model).Refreshing,
                    CyclicReadMessageHandler);
            }
            catch
            {
            }
        }

        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            // The timer is rearmed only after a response arrives, so reads never overlap.
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    // The period stays infinite, so each arming gives exactly one tick,
                    // Constants.dueTime milliseconds after the previous response.
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(svID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(tvID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(qvID._Value, TextBoxType.Float));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // One full read of all controls before polling starts. The timed reads after it cover
            // only the refreshing controls.
            RefreshControlData(ParameterExposure.DataSource.Device);
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                // The flag is set before the timer is armed, inside the lock, so the first
                // response already sees the page as loaded and rearms.
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            // Stops the read cycle: the next response no longer rearms the timer.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = false;
                _cyclicReadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }

            base.PageControlUnloaded();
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

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                // Each offline data update in the batch causes its own cache refresh and leaves
                // the polling timer alone.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(ParameterExposure.DataSource.Cache);
                }
            }
        }
    }
}
