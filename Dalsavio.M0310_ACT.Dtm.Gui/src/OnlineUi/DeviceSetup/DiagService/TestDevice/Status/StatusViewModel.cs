/*
 * A status page view model that shows three device-specific status values in hex text boxes and
 * polls them from the device while the page is shown. Loading the page refreshes the controls,
 * sets _pageLoaded and arms a one-shot timer. Each tick asks for a silent device refresh of the
 * controls whose Refreshing flag is set. The response handler re-arms the timer only while
 * _pageLoaded is still true, so one read finishes before the next is scheduled. Unloading clears
 * the flag, which ends polling after the read in progress. UpdateControlData forces a two-digit
 * hex display format on the status parameters before the base class applies the values.
 */
using System;
using System.Collections.Generic;
using SydaRio.DtmManager.Gui.ViewModel;
using Microsoft.VisualBasic;
using System.Threading;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows.Input;
using Fdt;
using Fdt.Dtm;
using Dalsavio.G0310.Dtm.Shared;
using Constants = Dalsavio.G0310.Dtm.Shared.Constants;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice.Status
{
    class StatusViewModel : PageViewModel
    {
        /// <summary>
        /// Represent if the page is loaded the first time.
        /// </summary>
        private bool _firstTimePageLoaded;

        /// <summary>
        /// This timer is also the lock object that guards _pageLoaded together with each re-arm.
        /// </summary>
        private readonly Timer _cyclicReadTimer;

        private bool _pageLoaded;
        
        public StatusViewModel()
            : base()
        {
            this._firstTimePageLoaded = true;

            // This constructor leaves the due time infinite, so the timer does not fire until
            // PageControlLoaded calls Change.
            this._cyclicReadTimer = new Timer(new TimerCallback(this.CyclicTimerTick));

            this._pageLoaded = false;
        }

        /// <summary>
        /// Cyclic timer tick event handler.
        /// </summary>
        /// <param name="state">The state.</param>
        private void CyclicTimerTick(object state)
        {
            try
            {
                // Only ParameterControlViewModel instances with Refreshing set are read. The tick
                // itself does not re-arm the timer; CyclicReadMessageHandler does that once the
                // responses arrive. If this call throws, the exception is swallowed and the timer
                // is not re-armed from here.
                RefreshControlData(DataSource.Device, CancellableUiRequest.SilentlyRefresh, model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, this.CyclicReadMessageHandler);
            }
            catch
            {
                // when page is unloaded, the view model of controls will be clear, so ignore the exception.
            }
        }

        private void CyclicReadMessageHandler(IEnumerable<Fdt.Dtm.DtmResponseMessage> responseMessages)
        {
            // Responses are applied through the default handling before the next read is
            // scheduled.
            this.DefaultMessageHandler(responseMessages);

            // The flag check and the re-arm happen inside one lock on the timer object.
            lock (this._cyclicReadTimer)
            {
                if (this._pageLoaded)
                {
                    // A period of Timeout.Infinite makes the timer fire once after
                    // Constants.dueTime, so each later tick exists only because a read response
                    // was handled here.
                    this._cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }
        
        
        protected override void CreateControlData()
        {
            this.ControlData.Add(new TextBoxControlViewModel("device_specific_status_0", TextBoxType.HexNumber));
            this.ControlData.Add(new TextBoxControlViewModel("device_specific_status_1", TextBoxType.HexNumber));
            this.ControlData.Add(new TextBoxControlViewModel("device_specific_status_2", TextBoxType.HexNumber));
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // The first load reads the temporary copy and then the device; later loads read only
            // the device.
            if (_firstTimePageLoaded)
            {
                this.RefreshControlData(DataSource.TemporaryCopy);
                this.RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                this.RefreshControlData(DataSource.Device);
            }

            // start the Timer.
            lock (this._cyclicReadTimer)
            {
                this._pageLoaded = true;
                // Arming here on every load restarts polling after the page is shown again.
                this._cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            // With the flag false, the response handler stops re-arming the timer; a tick that is
            // already scheduled still fires once.
            this._pageLoaded = false;
        }

        public TextBoxControlViewModel Device_specific_status_0
        {
            get
            {
                return this.GetControlById<TextBoxControlViewModel>("device_specific_status_0");
            }
        }

        public TextBoxControlViewModel Device_specific_status_1
        {
            get
            {
                return this.GetControlById<TextBoxControlViewModel>("device_specific_status_1");
            }
        }

        public TextBoxControlViewModel Device_specific_status_2
        {
            get
            {
                return this.GetControlById<TextBoxControlViewModel>("device_specific_status_2");
            }
        }

        public override void UpdateControlData(Dictionary<ParameterLookingInfo, ParameterUiInfo> parameterUiInfos)
        {
            try
            {
                foreach (KeyValuePair<ParameterLookingInfo, ParameterUiInfo> infoPair in parameterUiInfos)
                {
                    // Only the three status ids are changed; every other parameter keeps its
                    // format.
                    if (infoPair.Key.ParameterId == "device_specific_status_0" || infoPair.Key.ParameterId == "device_specific_status_1" || infoPair.Key.ParameterId == "device_specific_status_2")
                    {
                        // X2 is the .NET format for uppercase hex with at least two digits, so a
                        // value of 10 is shown as 0A.
                        infoPair.Value.DisplayFormat = "X2";
                    }
                }
            }
            catch (Exception ex)
            {
                // If setting the formats fails, the error is logged and the base update still runs
                // with the infos as they are.
                this.LogException("Exception happens while update control data.", ex);
            }
            // Runs after the format change, so the new display format is already set when the base
            // applies the values.
            base.UpdateControlData(parameterUiInfos);
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // Each OfflineDataUpdateMessage triggers a refresh of the temporary copy; the cyclic
            // device polling is unaffected.
            foreach (DtmEventMessage eventMsg in eventMessages)
            {
                if (eventMsg is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.TemporaryCopy);
                }
            }
        }
    }
}
