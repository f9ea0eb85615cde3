/*
 * The sensor 2 setup page: eleven combo box and text box controls for type, wiring, limits, cold
 * junction settings and live values. Loading the page reads every control from the device, arms a
 * one-shot timer and sends a request to run the "SensorColdTempLowerUpper" method. Each timer tick
 * reads only the controls marked as refreshing. The response handler for that read re-arms the
 * timer, so reads never overlap while the page stays loaded. _pageLoaded and the timer are always
 * changed together under a lock on the timer, so unloading cannot race with a re-arm.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using StandardVariableID = Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    internal class Sensor2ViewModel : PageViewModel
    {
        #region VariableID

        StandardVariableID.UniversalCommandVariableID.PVID pvID = new StandardVariableID.UniversalCommandVariableID.PVID();

        StandardVariableID.UniversalCommandVariableID.SVID svID = new StandardVariableID.UniversalCommandVariableID.SVID();

        StandardVariableID.CommonCommandVariableID.DeviceVariable1ID DV1 = new StandardVariableID.CommonCommandVariableID.DeviceVariable1ID();

        #endregion

        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("sensor_2_type"));

            ControlData.Add(new ComboBoxControlViewModel("sensor_2_wire_connection"));

            ControlData.Add(new ComboBoxControlViewModel("sensor_2_channel_status"));

            ControlData.Add(new ComboBoxControlViewModel("sensor_2_cold_compensate"));

            // Three controls take their ids from DV1 members. The matching properties below look
            // them up through the same members, so the two must stay in step.
            ControlData.Add(new TextBoxControlViewModel(DV1._USL, TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel(DV1._LSL, TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel(DV1._MinimumSpan, TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel("sensor_2_rj_preset_value", TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel("sensor_2_ADC_value", TextBoxType.String));

            ControlData.Add(new TextBoxControlViewModel(DV1._Value, TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel("sensor_2_R0_value", TextBoxType.Float));
        }

        /// <summary>
        /// The timer also serves as the lock object for _pageLoaded. It is never given a period;
        /// every arm is a single shot.
        /// </summary>
        readonly Timer _cyclicReadTimer;

        /// <summary>
        /// Indicates whether the current page is loaded.
        /// </summary>
        bool _pageLoaded;

        public Sensor2ViewModel()
        {
            // Created without a due time, so nothing is read until PageControlLoaded arms it.
            _cyclicReadTimer = new Timer(CyclicTimerTick);

            _pageLoaded = false;
        }

        private void CyclicTimerTick(object state)
        {
            try
            {
                // Cyclically read parameters that where selected to be refreshed.
                RefreshControlData(DataSource.Device, responseMessageHandler: CyclicReadMessageHandler,
                    predicate: model => model is ParameterControlViewModel controlViewModel &&
                                        controlViewModel.Refreshing);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// The next tick is armed only from here. The period is therefore Constants.dueTime plus
        /// the time the device takes to answer. A tick whose read never produces a response leaves
        /// the timer stopped until the page is loaded again.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);//<== Default message handling for read/write operations
            // Without this lock, an unload could run between the _pageLoaded check and Change. The
            // handler would then restart a timer that the unload had just stopped, and reads would
            // continue on a hidden page.
            lock (_cyclicReadTimer)
            {
                // Restart the cyclic read timer if the page is still loaded.
                if (_pageLoaded)
                {
                    // Timeout.Infinite as the period makes this a single shot. The handler for
                    // that shot then schedules the next one.
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);// Update device data
            // The first tick comes Constants.dueTime after this point, whether or not the full
            // device read above has answered yet.
            lock (_cyclicReadTimer)
            {
                // Start the cyclic read timer as soon as the loading is complete.
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
            // Runs on every page load, after the timer has been armed, so the method request and
            // the first cyclic read can both be outstanding at once.
            SensorColdTempLowerUpper();
        }

        public override void PageControlUnloaded()
        {
            lock (_cyclicReadTimer)
            {
                _pageLoaded = false;
                // Stopping the timer here while _pageLoaded is set to false means that a response
                // still in flight sees false and does not re-arm.
                _cyclicReadTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            base.PageControlUnloaded();
        }

        /// <summary>
        /// Wraps one ExecuteMethodRequest with a fresh invoke id in a list and sends it. Nothing
        /// here waits for the reply or handles it.
        /// </summary>
        public void SensorColdTempLowerUpper()
        {
            // Create a request message for executing the method
            var request = new ExecuteMethodRequest(GetInvokeId(), "SensorColdTempLowerUpper");
            // Create a list for holding the request messages
            var messages = new FdtList<DtmRequestMessage>();
            // Add the request message to the list
            messages.Add(request);
            // Send the request messages
            SendRequestMessages(messages);
        }

        public ComboBoxControlViewModel Sensor2Type => GetControlById<ComboBoxControlViewModel>("sensor_2_type");

        public ComboBoxControlViewModel Sensor2WireConnect => GetControlById<ComboBoxControlViewModel>("sensor_2_wire_connection");

        public ComboBoxControlViewModel Sensor2ColdCompensate => GetControlById<ComboBoxControlViewModel>("sensor_2_cold_compensate");

        public ComboBoxControlViewModel Sensor2ChannelStatus => GetControlById<ComboBoxControlViewModel>("sensor_2_channel_status");

        public TextBoxControlViewModel Sensor2USL => GetControlById<TextBoxControlViewModel>(DV1._USL);

        public TextBoxControlViewModel Sensor2Value => GetControlById<TextBoxControlViewModel>(DV1._Value);

        public TextBoxControlViewModel Sensor2LSL => GetControlById<TextBoxControlViewModel>(DV1._LSL);

        public TextBoxControlViewModel Sensor2MinSpan => GetControlById<TextBoxControlViewModel>(DV1._MinimumSpan);

        public TextBoxControlViewModel Sensor2RjPresetValue => GetControlById<TextBoxControlViewModel>("sensor_2_rj_preset_value");

        public TextBoxControlViewModel Sensor2ADCValue => GetControlById<TextBoxControlViewModel>("sensor_2_ADC_value");

        public TextBoxControlViewModel Sensor2R0Value => GetControlById<TextBoxControlViewModel>("sensor_2_R0_value");

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                switch (eventMessage)
                {
                    // Offline updates refresh all controls from memory, not from the device. The
                    // cyclic device read keeps running alongside this refresh.
                    case OfflineDataUpdateMessage _:
                        RefreshControlData(DataSource.Memory);
                        break;
                }
            }
        }
    }
}
