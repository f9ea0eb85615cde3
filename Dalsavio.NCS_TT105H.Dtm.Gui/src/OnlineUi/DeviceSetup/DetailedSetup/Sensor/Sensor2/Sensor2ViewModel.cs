/*
 * Backs the second sensor's setup page. It registers four drop-down and six text controls, reads
 * all of them from the device when the page is shown, and then polls part of them on a one-shot
 * timer. Each tick asks the device to refresh only the parameter controls flagged as refreshing.
 * The response handler re-arms the timer, so a new read starts only after the previous one has
 * answered. The _pageLoaded flag, read and written under a lock on the timer, stops the re-arming
 * once the page is unloaded.
 */
using System.Collections.Generic;
using System.Threading;
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    internal class Sensor2ViewModel : PageViewModel
    {
        /// <summary>
        /// One-shot timer that drives the cyclic read. It is also the lock object that keeps
        /// _pageLoaded and the timer's schedule changes consistent between the UI calls and the
        /// response handler.
        /// </summary>
        readonly Timer _cyclicReadTimer;
        /// <summary>
        /// True only between PageControlLoaded and PageControlUnloaded. A response arriving after
        /// unload sees false and leaves the timer stopped.
        /// </summary>
        bool _pageLoaded;

        protected override void CreateControlData()
        {
            // These ids must match the ones used by the property getters below, since
            // GetControlById finds each control by the same id.
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_type"));
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_wire_connection"));
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_channel_status"));
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_cold_compensate"));
            this.ControlData.Add(new TextBoxControlViewModel(DV1._USL, TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel(DV1._LSL, TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel(DV1._MinimumSpan, TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_rj_preset_value", TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_ADC_value", TextBoxType.ComplexBox));
            this.ControlData.Add(new TextBoxControlViewModel(DV1._Value, TextBoxType.Float));
        }

        readonly PVID pvID = new PVID();
        readonly SVID svID = new SVID();
        readonly DeviceVariable1ID DV1 = new DeviceVariable1ID();


        public Sensor2ViewModel()
        {
            // Constructed with only a callback, so the timer does not fire until PageControlLoaded
            // calls Change.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        void CyclicTimerTick(object state)
        {
            // Any exception is swallowed because this callback runs on a thread-pool thread, where
            // an unhandled exception would end the process.
            try
            {
                // Only ParameterControlViewModel controls with Refreshing set are read again; the
                // rest keep the values from the full read done on load. The cyclic handler
                // replaces the default one so the timer can be re-armed when the responses arrive.
                this.RefreshControlData(
                                        DataSource.Device,
                                        CancellableUiRequest.DoNot,
                                        model => model is ParameterControlViewModel
                                                     && ((ParameterControlViewModel)model).Refreshing,
                                        CyclicReadMessageHandler);
            }
            catch
            {
                //ignored
            }
        }

        void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {

            // Responses are applied as usual first, and only then is the next tick scheduled.
            this.DefaultMessageHandler(responseMessages);
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    // An Infinite period makes each schedule fire once, so ticks never overlap. If
                    // a read takes longer than Constants.dueTime, the next tick still waits for
                    // its response.
                    _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
                }
            }
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Full read of every control before cyclic polling starts.
            this.RefreshControlData(DataSource.Device);

            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                // start refresh
                _cyclicReadTimer.Change(Constants.dueTime, System.Threading.Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            lock (_cyclicReadTimer)
            {
                _pageLoaded = false;
                // Cancels any pending tick. A response already in flight will not re-arm the timer
                // because _pageLoaded is now false.
                _cyclicReadTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }

        #region control instances

        public ComboBoxControlViewModel Sensor2Type
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("sensor_2_type"); }
        }

        public ComboBoxControlViewModel Sensor2WireConnect
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("sensor_2_wire_connection"); }
        }

        public ComboBoxControlViewModel Sensor2ColdCompensate
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("sensor_2_cold_compensate"); }
        }

        public ComboBoxControlViewModel Sensor2ChannelStatus
        {
            get { return this.GetControlById<ComboBoxControlViewModel>("sensor_2_channel_status"); }
        }

        public TextBoxControlViewModel Sensor2USL
        {
            get { return this.GetControlById<TextBoxControlViewModel>(DV1._USL); }
        }

        public TextBoxControlViewModel Sensor2Value
        {
            get { return this.GetControlById<TextBoxControlViewModel>(DV1._Value); }
        }

        public TextBoxControlViewModel Sensor2LSL
        {
            get { return this.GetControlById<TextBoxControlViewModel>(DV1._LSL); }
        }

        public TextBoxControlViewModel Sensor2MinSpan
        {
            get { return this.GetControlById<TextBoxControlViewModel>(DV1._MinimumSpan); }
        }

        public TextBoxControlViewModel Sensor2RjPresetValue
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_rj_preset_value"); }
        }

        public TextBoxControlViewModel Sensor2ADCValue
        {
            get { return this.GetControlById<TextBoxControlViewModel>("sensor_2_ADC_value"); }
        }

        #endregion

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // Offline data changes reload the controls from the offline source rather than
                    // the device.
                    this.RefreshControlData(DataSource.Offline);
                }
            }
        }

    }
}
