/*
 * Builds the sensor 1 page: measured value, sensor type, wire connection, cold compensation,
 * channel status, upper and lower limits, minimum span, reference junction preset and ADC value.
 * The value, limit and span controls take their ids from a DeviceVariable0ID instance, and the
 * rest use literal strings. The properties look each control up again by the same id. While the
 * page is loaded, a one-shot timer repeatedly reads the controls flagged Refreshing, and each
 * response arms the next tick. Loading starts this cycle, unloading stops it, and offline data
 * updates refresh the fields from the cache.
 */
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using System.Collections.Generic;
using System.Threading;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.BasicSetup
{
    class Sensor1ViewModel : PageViewModel
    {
        /// <summary>
        /// This timer is armed one tick at a time with an infinite period. It also serves as the
        /// lock object that guards _pageLoaded.
        /// </summary>
        readonly Timer _cyclicReadTimer;

        /// <summary>
        /// True only between PageControlLoaded and PageControlUnloaded. It is read and written
        /// under the lock on _cyclicReadTimer.
        /// </summary>
        bool _pageLoaded;
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        private DeviceVariable0ID DV0 = new DeviceVariable0ID();
        private DeviceVariable1ID DV1 = new DeviceVariable1ID();
        public Sensor1ViewModel()
            : base() {
            // This constructor leaves the due time and period infinite, so the timer does not fire
            // until PageControlLoaded calls Change.
            _cyclicReadTimer = new Timer(new TimerCallback(CyclicTimerTick));
            _pageLoaded = false;
        }

        /// <summary>
        /// The value, limit, span and preset fields take floating point input, and
        /// sensor_1_ADC_value is read-only. Each id string here must match the one its property
        /// passes to GetControlById.
        /// </summary>
        protected override void CreateControlData() {
            ControlData.Add(new TextBoxControlViewModel(DV0._Value, TextBoxType.FloatingPointTextBox));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_type"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_wire_connection"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_cold_compensate"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_channel_status"));
            ControlData.Add(new TextBoxControlViewModel(DV0._USL, TextBoxType.FloatingPointTextBox));
            ControlData.Add(new TextBoxControlViewModel(DV0._LSL, TextBoxType.FloatingPointTextBox));
            ControlData.Add(new TextBoxControlViewModel(DV0._MinimumSpan, TextBoxType.FloatingPointTextBox));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_rj_preset_value", TextBoxType.FloatingPointTextBox));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_ADC_value",TextBoxType.Readonly));
        }

        /// <summary>
        /// Runs on a thread-pool thread and reads only the ParameterControlViewModel controls whose
        /// Refreshing flag is set. If the call throws, the exception is dropped and the timer is
        /// left unarmed, so cyclic reading stops until the page is loaded again.
        /// </summary>
        void CyclicTimerTick(object state) {
            try {
                RefreshControlData(DataSource.DeviceReadonly,
                CancellableUiRequest.NeverCancel,
                model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing,
                CyclicReadMessageHandler);
            } catch {
            }
        }

        /// <summary>
        /// Responses go through DefaultMessageHandler before the timer is rearmed. Each read
        /// therefore finishes before the next one is scheduled, Constants.dueTime later. The
        /// _pageLoaded check under the lock keeps a response arriving after unload from starting a
        /// new cycle.
        /// </summary>
        void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages) {
            DefaultMessageHandler(responseMessages);

            lock (_cyclicReadTimer) {
                if (_pageLoaded) {
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        protected override void CustomInitialize() {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded() {

            base.PageControlLoaded();
            // This one-time read covers the whole page. Later timer reads touch only the controls
            // marked Refreshing.
            RefreshControlData(DataSource.DeviceReadonly);

            // start the timer when the page gets loaded

            lock (_cyclicReadTimer) {
                _pageLoaded = true;

                // The first cyclic read fires Constants.dueTime after the page is loaded; later
                // reads are chained from CyclicReadMessageHandler.
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// The timer is stopped under the lock before the base unload runs. Any response still in
        /// flight then finds _pageLoaded false and does not rearm.
        /// </summary>
        public override void PageControlUnloaded() {
            lock (_cyclicReadTimer) {
                _pageLoaded = false;
                _cyclicReadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }

        public ComboBoxControlViewModel Sensor1Type {
            get {
                return GetControlById<ComboBoxControlViewModel>("sensor_1_type");
            }
        }

        public ComboBoxControlViewModel Sensor1WireConnect {
            get {
                return GetControlById<ComboBoxControlViewModel>("sensor_1_wire_connection");
            }
        }

        public ComboBoxControlViewModel Sensor1ColdCompensate {
            get {
                return GetControlById<ComboBoxControlViewModel>("sensor_1_cold_compensate");
            }
        }

        public ComboBoxControlViewModel Sensor1ChannelStatus {
            get {
                return GetControlById<ComboBoxControlViewModel>("sensor_1_channel_status");
            }
        }

        public TextBoxControlViewModel Sensor1USL {
            get {
                return GetControlById<TextBoxControlViewModel>(DV0._USL);
            }
        }
        public TextBoxControlViewModel Sensor1Value {
            get {
                return GetControlById<TextBoxControlViewModel>(DV0._Value);
            }
        }
        public TextBoxControlViewModel Sensor1LSL {
            get {
                return GetControlById<TextBoxControlViewModel>(DV0._LSL);
            }
        }

        public TextBoxControlViewModel Sensor1MinSpan {
            get {
                return GetControlById<TextBoxControlViewModel>(DV0._MinimumSpan);
            }
        }

        public TextBoxControlViewModel Sensor1RjPreserValue {
            get {
                return GetControlById<TextBoxControlViewModel>("sensor_1_rj_preset_value");
            }
        }

        public TextBoxControlViewModel Sensor1ADCrValue {
            get {
                return GetControlById<TextBoxControlViewModel>("sensor_1_ADC_value");
            }
        }

        /// <summary>
        /// The base handler runs first. Each OfflineDataUpdateMessage in the batch then triggers
        /// its own refresh from the cache, while other event types cause none here.
        /// </summary>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages) {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages) {
                if (eventMessage is OfflineDataUpdateMessage) {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }

}
