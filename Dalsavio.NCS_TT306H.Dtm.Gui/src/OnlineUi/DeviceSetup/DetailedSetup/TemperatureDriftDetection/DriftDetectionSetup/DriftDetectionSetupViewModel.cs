/*
 * Page view model for drift detection setup, with three combo boxes and one floating-point text
 * box that are polled while the page is loaded. Loading reads once and arms a one-shot timer, and
 * each tick requests a filtered online read. The response handler re-arms the timer only while the
 * page is still loaded, and unloading disarms it. Offline-data update events cause an offline
 * refresh.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using AD = Dalsavio.NCS_TT306H.Dtm.Shared;
using System.Threading;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.TemperatureDriftDetection.DriftDetectionSetup
{
    internal class DriftDetectionSetupViewModel : PageViewModel
    {
        /// <summary>
        /// Acts both as the polling timer and as the lock that guards _pageLoaded.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        private bool _pageLoaded;


        public DriftDetectionSetupViewModel()
        {
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        private void CyclicTimerTick(object state)
        {
            try
            {
                // Only ParameterControlViewModel instances whose Refreshing flag is set pass this
                // predicate.
                RefreshControlData(DataSource.DeviceOnline, CancellableUiRequest.Disabled,
                    model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing,
                    CyclicReadMessageHandler);
            }
            catch {}
        }

        private void CyclicReadMessageHandler(IEnumerable<Fdt.Dtm.DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    // Re-armed with an infinite period, so each tick fires once and the next read
                    // waits for this response.
                    _cyclicReadTimer.Change(AD.Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        public override void PageControlUnloaded()
        {
            lock (_cyclicReadTimer)
            {
                // The flag is cleared and the timer disarmed under the lock, so a response that
                // arrives later sees false and leaves the timer stopped.
                _pageLoaded = false;
                _cyclicReadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }

        protected override void CreateControlData()
        {
            // These ids must match the strings the properties below look up.
            ControlData.Add(new ComboBoxControlViewModel("drift_diagnostic")); 
            ControlData.Add(new ComboBoxControlViewModel("drift_mode")); 
            ControlData.Add(new ComboBoxControlViewModel("drift_alarm_category")); 
            ControlData.Add(new TextBoxControlViewModel("drift_set_point", TextBoxType.FloatingNumber_3)); 
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public ComboBoxControlViewModel DriftDiagnostic {
            get => GetControlById<ComboBoxControlViewModel>("drift_diagnostic");
        }

        public ComboBoxControlViewModel DriftMode
        {
            get => GetControlById<ComboBoxControlViewModel>("drift_mode");
        }

        public ComboBoxControlViewModel DriftAlarmCategory
        {
            get => GetControlById<ComboBoxControlViewModel>("drift_alarm_category");
        }

        public TextBoxControlViewModel DriftSetPoint
        {
            get => GetControlById<TextBoxControlViewModel>("drift_set_point");
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.DeviceOnline);
            lock (_cyclicReadTimer)
            {
                // Set under the lock before arming, so the first response handler sees the page as
                // loaded and keeps the cycle going.
                _pageLoaded = true;
                _cyclicReadTimer.Change(AD.Constants.dueTime, Timeout.Infinite);
            }
        }


        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (Fdt.Dtm.DtmEventMessage message in eventMessages)
            {
                if (message is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.DeviceOffline);
                }
            }
        }
    }
}
