/*
 * Backs the signal condition page. It holds five text boxes for the PV value, lower and upper
 * range values, damping value and percent of range, keyed by PVID members, plus a write_protect
 * combo box keyed by a literal string. Loading the page refreshes the controls from the field
 * device, with an extra FieldDeviceThenOfflineData pass the first time. It then starts a
 * self-re-arming one-shot timer that re-reads the controls marked Refreshing. Each handled read
 * re-arms the timer only while _pageLoaded is true, and unloading clears that flag, so the cycle
 * stops after the current read; offline-data update events cause another refresh.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Threading;
using DataSource = SydaRio.DtmManager.ParameterExposure.DataSource;
using DtmResponseMessage = Fdt.Dtm.DtmResponseMessage;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.SignalCondition
{
    internal class SignalConditionViewModel : PageViewModel
    {
        /// <summary>
        /// Stays true until the first PageControlLoaded, which does the two-source refresh and
        /// clears it.
        /// </summary>
        private bool _firstTimePageLoaded;
        /// <summary>
        /// Idle until Change arms it; also the lock object for _pageLoaded and re-arming.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// Read by CyclicReadMessageHandler to decide whether to schedule another cyclic read.
        /// </summary>
        private bool _pageLoaded;

        private readonly PVID pvID = new PVID();


       
        public SignalConditionViewModel()
        {
            _firstTimePageLoaded = true;
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        private void CyclicTimerTick(object state)
        {
            try
            {
                // A field-device read limited to ParameterControlViewModel controls with
                // Refreshing set. Exceptions are dropped, and re-arming is left to the message
                // handler.
                RefreshControlData(DataSource.FieldDevice, CancellableUiRequest.False,
                    model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing, CyclicReadMessageHandler);
            }
            catch
            {
                // ignored 
            }
        }

        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);

            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    // A one-shot delay of Constants.dueTime, so the next read starts only after
                    // this one's responses are handled.
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }
        protected override void CreateControlData()
        {


            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.DeviceValue));
            ControlData.Add(new TextBoxControlViewModel(pvID._lowerRange_value, TextBoxType.DeviceValue));
            ControlData.Add(new TextBoxControlViewModel(pvID._upperRange_value, TextBoxType.DeviceValue));
            ControlData.Add(new TextBoxControlViewModel(pvID._DampingValue, TextBoxType.DeviceValue));
            ControlData.Add(new TextBoxControlViewModel(pvID._percentRange, TextBoxType.DeviceValue));

            // Keyed by a literal ID rather than a PVID member, so the write_protect property must
            // use the same string.
            ControlData.Add(new ComboBoxControlViewModel("write_protect"));
        }

        protected override void CustomInitialize()
        {
            // Refresh page summary state from device (e.g., after Writing events that don't update RefreshText from full refresh)
            RefreshPageSummaryState();
        }


        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Perform a full refresh when the page is first came into view
            if (_firstTimePageLoaded)
            {
                // First load only: a FieldDeviceThenOfflineData refresh followed by a plain
                // field-device refresh.
                RefreshControlData(DataSource.FieldDeviceThenOfflineData);
                RefreshControlData(DataSource.FieldDevice);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.FieldDevice);
            }


            // Execute read command of device variable that needs cyclic automatic refreshing (a.k.a. Live List)
            lock (_cyclicReadTimer)
            {
                // Setting the flag and arming share the lock with CyclicReadMessageHandler so its
                // check-and-re-arm cannot interleave with this step.
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }


        public override void PageControlUnloaded()
        {
            // Disable cyclic read timer until page is reloaded
            _pageLoaded = false;
        }

        /// <summary>
        /// Each property finds its control by the same ID CreateControlData registered, so a
        /// changed ID must be changed in both places.
        /// </summary>
        public TextBoxControlViewModel Pv_Value { get => GetControlById<TextBoxControlViewModel>(pvID._Value); }
        public TextBoxControlViewModel Pv_lowerRange_value { get => GetControlById<TextBoxControlViewModel>(pvID._lowerRange_value); }
        public TextBoxControlViewModel Pv_upperRange_value { get => GetControlById<TextBoxControlViewModel>(pvID._upperRange_value); }
        public TextBoxControlViewModel Pv_DampingValue { get => GetControlById<TextBoxControlViewModel>(pvID._DampingValue); }
        public TextBoxControlViewModel Pv_percentRange { get => GetControlById<TextBoxControlViewModel>(pvID._percentRange); }
        public ComboBoxControlViewModel write_protect { get => GetControlById<ComboBoxControlViewModel>("write_protect"); }

 



        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (var eventMessage in eventMessages)
            {
                // The check runs per message, so several offline-data updates in one batch each
                // cause a separate refresh.
                if (eventMessage is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.FieldDeviceThenOfflineData);
                }
            }
        }

    }

}
