/*
 * Shows four float text boxes bound to variable ids and keeps them current while the page is
 * loaded. Loading refreshes every control from the device once and arms a one-shot timer. Each
 * tick rereads only the controls flagged as refreshing, and the response handler rearms the timer,
 * so reads never overlap and the cycle ends once unloading clears the loaded flag. Cache-update
 * events trigger a reread from the cache instead of the device.
 */
using System.Collections.Generic;
using System.Threading;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.UniversalCommandVariableID;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.ProcessVariables
{
    /// <summary>
    /// Process variables page: pressure (PV) with its percent of range and loop current, and the
    /// temperature (SV), reread from the device on a one-shot timer while the page is loaded.
    /// </summary>
    internal class ProcessVariablesViewModel : PageViewModel
    {
        /// <summary>
        /// Created with no due time, so it stays idle until PageControlLoaded arms it; it is also
        /// the lock object for the loaded flag.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        private bool _pageLoaded;
        private PVID pvID = new PVID();
        private SVID svID = new SVID();

        public ProcessVariablesViewModel()
        {
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        private void CyclicTimerTick(object state)
        {
            try
            {
                // Only parameter controls whose Refreshing flag is set are reread; the timer is
                // rearmed from the response handler rather than here, so the next tick waits for
                // this read to finish.
                RefreshControlData(DataSource.Device, CancellableUiRequest.Allowed,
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
            // Checking the flag and rearming under the lock keeps this rearm from racing a reload;
            // with Timeout.Infinite as the period, the timer fires once per Change call.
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
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(pvID._percentRange, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(svID._Value, TextBoxType.Float));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            // Clearing the flag stops the cycle at the next response: the read in flight still
            // completes, but the handler no longer rearms the timer.
            _pageLoaded = false;
            base.PageControlUnloaded();
        }

        public TextBoxControlViewModel Pv_Value => GetControlById<TextBoxControlViewModel>(pvID._Value);

        public TextBoxControlViewModel Pv_percentRange => GetControlById<TextBoxControlViewModel>(pvID._percentRange);

        public TextBoxControlViewModel Pv_loopCurrent => GetControlById<TextBoxControlViewModel>(pvID._loopCurrent);

        public TextBoxControlViewModel Sv_Value => GetControlById<TextBoxControlViewModel>(svID._Value);

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
