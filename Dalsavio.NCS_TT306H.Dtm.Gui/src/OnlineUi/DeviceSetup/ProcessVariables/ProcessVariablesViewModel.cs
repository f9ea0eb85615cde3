/*
 * Keeps the dynamic-variable page current while it is visible. Loading requests a full device read
 * and arms a one-shot timer. Each tick rereads the refreshing controls, and the response handler
 * applies the values and then arms the next tick, so each cyclic read is requested only after the
 * previous one's responses arrive. Unloading clears the loaded flag and disarms the timer under
 * the same lock.
 */
using System.Collections.Generic;
using System.Threading;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
    /// <summary>
    /// Process variables page: the four dynamic variables with the primary variable's percent of
    /// range and loop current, reread from the device on a one-shot timer while the page is loaded.
    /// </summary>
    internal class ProcessVariablesViewModel : PageViewModel
    {
        /// <summary>
        /// The timer is never replaced, so it also serves as the lock object that guards
        /// _pageLoaded and every Change call.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// Decides, under the timer lock, whether a finished read schedules another tick.
        /// </summary>
        private bool _pageLoaded;
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        private TVID tvID = new TVID();
        private QVID qvID = new QVID();

        public ProcessVariablesViewModel()
        {
            // The timer stays idle until PageControlLoaded arms it.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        /// <summary>
        /// Any exception is swallowed. Only the response handler rearms the timer, so a failing
        /// tick ends polling until the page loads again.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            try
            {
                // Only parameter controls with Refreshing set are polled; the other controls are
                // read just on load and on offline updates.
                RefreshControlData(DataSource.Device,
                                   CancellableUiRequest.No,
                                   model => (model is ParameterControlViewModel) && ((ParameterControlViewModel)model).Refreshing,
                                   CyclicReadMessageHandler);
            }
            catch
            {
            }
        }

        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            // Responses are applied before rearming, so the interval runs from the arrival of one
            // read's responses to the next tick.
            DefaultMessageHandler(responseMessages);
            lock (_cyclicReadTimer)
            {
                // The timer is rearmed only while the page is loaded, one tick at a time.
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        protected override void CreateControlData()
        {
            // The ids come from the variable-id objects, and the properties below look the
            // controls up with the same fields.
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(svID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(tvID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(qvID._Value, TextBoxType.Float));
            // Percent of range and loop current belong to the primary variable, so their ids come
            // from pvID as well.
            ControlData.Add(new TextBoxControlViewModel(pvID._percentRange, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent, TextBoxType.Float));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The full device read is requested first, and only then does the cyclic chain start.
            RefreshControlData(DataSource.Device);
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            lock (_cyclicReadTimer)
            {
                _pageLoaded = false;
                // This also cancels a pending tick. A read already in flight still completes, and
                // its handler then sees the cleared flag and does not rearm.
                _cyclicReadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }

            base.PageControlUnloaded();
        }

        public TextBoxControlViewModel Pv_percentRange => GetControlById<TextBoxControlViewModel>(pvID._percentRange);
        public TextBoxControlViewModel Pv_loopCurrent => GetControlById<TextBoxControlViewModel>(pvID._loopCurrent);
        public TextBoxControlViewModel Pv_Value => GetControlById<TextBoxControlViewModel>(pvID._Value);
        public TextBoxControlViewModel Sv_Value => GetControlById<TextBoxControlViewModel>(svID._Value);
        public TextBoxControlViewModel Tv_Value => GetControlById<TextBoxControlViewModel>(tvID._Value);
        public TextBoxControlViewModel Qv_Value => GetControlById<TextBoxControlViewModel>(qvID._Value);

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                // Each offline update in the batch triggers its own cache refresh; the timer chain
                // is left untouched.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
