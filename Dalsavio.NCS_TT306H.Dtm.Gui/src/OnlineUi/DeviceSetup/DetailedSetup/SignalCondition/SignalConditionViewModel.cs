/*
 * Page view model for signal conditioning, with six floating-point text boxes for primary-variable
 * values that are polled while the page is shown. Loading does one online read and then arms a
 * one-shot timer. Each tick requests a filtered online read, and its response handler arms the
 * timer again, so a new read starts only after the last response has been processed. Unloading
 * clears the loaded flag and stops the timer under the same lock, and offline-data update events
 * cause an offline refresh.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using AD = Dalsavio.NCS_TT306H.Dtm.Shared;
using System.Threading;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    internal class SignalConditionViewModel : PageViewModel
    {
        /// <summary>
        /// One-shot polling timer that is also the lock object guarding _pageLoaded, so loading,
        /// unloading and re-arming never interleave.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// True only between PageControlLoaded and PageControlUnloaded; the response handler checks
        /// it so that a read finishing after unload does not restart polling.
        /// </summary>
        private bool _pageLoaded;

        /// <summary>
        /// Supplies the parameter id strings used by both CreateControlData and the properties, so
        /// the controls and their lookups share one source of ids.
        /// </summary>
        private AD.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID = new AD.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();
        private AD.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID = new AD.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();
        private AD.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable0ID DV0 = new AD.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable0ID();
        private AD.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable1ID DV1 = new AD.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable1ID();
        public SignalConditionViewModel()
        {
            // The callback-only Timer constructor creates a stopped timer, which first fires after
            // Change is called in PageControlLoaded.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        private void CyclicTimerTick(object state)
        {
            // Exceptions are caught here because an unhandled exception on the timer's thread-pool
            // thread would end the process.
            try
            {
                // The predicate admits only ParameterControlViewModel instances with Refreshing
                // set, and CyclicReadMessageHandler is passed so that the next tick is scheduled
                // from the response.
                RefreshControlData(DataSource.DeviceOnline, CancellableUiRequest.Disabled,
                    model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing,
                    CyclicReadMessageHandler);
            }
            catch { }
        }

        private void CyclicReadMessageHandler(IEnumerable<Fdt.Dtm.DtmResponseMessage> responseMessages)
        {
            // Responses are applied through the default handling before the next tick is armed
            // with a period of Timeout.Infinite, which makes it fire only once.
            DefaultMessageHandler(responseMessages);
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(AD.Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.FloatingNumber_3));
            ControlData.Add(new TextBoxControlViewModel(pvID._percentRange, TextBoxType.FloatingNumber_3));
            ControlData.Add(new TextBoxControlViewModel(pvID._loopCurrent, TextBoxType.FloatingNumber_3));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.FloatingNumber_3));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.FloatingNumber_3));

            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.FloatingNumber_3));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }


        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.DeviceOnline);
            // The cyclic reads run while the page is loaded.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(AD.Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            lock (_cyclicReadTimer)
            {
                _pageLoaded = false;
                _cyclicReadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }



        // parameter TT306H
        public TextBoxControlViewModel Pv_Value {
            get => GetControlById<TextBoxControlViewModel>(pvID._Value);
        }
        public TextBoxControlViewModel Pv_Range
        {
            get => GetControlById<TextBoxControlViewModel>(pvID._percentRange);
        }
        public TextBoxControlViewModel Pv_Current { 
            get => GetControlById<TextBoxControlViewModel>(pvID._loopCurrent);
        }
        public TextBoxControlViewModel Pv_URV
        {
            get => GetControlById<TextBoxControlViewModel>(pvID._upperRange_value);
        }
        public TextBoxControlViewModel Pv_LRV
        {
            get => GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value);
        }
        public TextBoxControlViewModel PV_Damp
        {
            get => GetControlById<TextBoxControlViewModel>(pvID._DampingValue);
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
