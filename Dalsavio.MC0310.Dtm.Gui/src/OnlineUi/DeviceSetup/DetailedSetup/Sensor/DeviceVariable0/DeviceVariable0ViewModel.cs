/*
 * Shows one device variable's eight controls and keeps them current from the device while the page
 * is loaded. Each load refreshes the controls and arms a one-shot timer: the first load reads from
 * the DTM and then the device, and later loads read only from the device. A tick sends a device
 * read, and the reply handler rearms the timer only while _pageLoaded is true, so unloading lets
 * the chain of reads stop. The timer object is also the lock around that flag and the rearm.
 */
using Dalsavio.G0310.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Collections.Generic;
using System.Threading;
using System;

using Fdt;
using Fdt.Dtm;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable0
{
    internal class DeviceVariable0ViewModel : PageViewModel
    {
        /// <summary>
        /// Holds the parameter identifiers that key each control in ControlData; the properties
        /// below look the controls up again by these same identifiers.
        /// </summary>
        private readonly DeviceVariable0ID dvID = new DeviceVariable0ID();

        private Boolean _firstTimePageLoaded;
        private readonly Timer _cyclicReadTimer;
        private Boolean _pageLoaded;

        public DeviceVariable0ViewModel()
        {
            _firstTimePageLoaded = true;
            // Created without a due time, so it does not fire until PageControlLoaded calls
            // Change. Each Change schedules a single tick after Constants.dueTime, because the
            // period is Timeout.Infinite.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        private void CyclicTimerTick(Object state)
        {
            try
            {
                // Only CyclicReadMessageHandler rearms the timer, so the next tick depends on the
                // reply to this request reaching that handler.
                RefreshControlData(DataSource.Device, CancellableUiRequest.On,
                    model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing,
                    CyclicReadMessageHandler);
            }
            catch
            {
                ;
            }
        }

        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);

            // Takes the same lock as PageControlLoaded, so a reply and a page load do not call
            // Change at the same moment. Once the page is unloaded the flag is false and the cycle
            // ends here.
            lock (_cyclicReadTimer)
            {
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// Adds eight controls, one per dvID identifier. Each property below fetches its control
        /// back through GetControlById with the same identifier, so a control and its property must
        /// use matching identifiers.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(dvID._Value, TextBoxType.StringFloatPrecision));
            ControlData.Add(new ComboBoxControlViewModel(dvID._Classification));
            ControlData.Add(new ComboBoxControlViewModel(dvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(dvID._USL, TextBoxType.StringFloatPrecision));
            ControlData.Add(new TextBoxControlViewModel(dvID._LSL, TextBoxType.StringFloatPrecision));
            ControlData.Add(new TextBoxControlViewModel(dvID._MinimumSpan, TextBoxType.StringFloatPrecision));
            ControlData.Add(new TextBoxControlViewModel(dvID._URV, TextBoxType.StringFloatPrecision));
            ControlData.Add(new TextBoxControlViewModel(dvID._LRV, TextBoxType.StringFloatPrecision));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            if (_firstTimePageLoaded)
            {
                RefreshControlData(DataSource.Dtm);
                RefreshControlData(DataSource.Device);
                _firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }

            // The flag is set before Change and inside the lock, so the reply to this first read
            // already sees _pageLoaded true and keeps the cycle going.
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            _pageLoaded = false;
        }

        public TextBoxControlViewModel Value
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._Value); }
        }

        public ComboBoxControlViewModel Classification
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._Classification); }
        }

        public ComboBoxControlViewModel Unit
        {
            get { return GetControlById<ComboBoxControlViewModel>(dvID._Unit); }
        }

        public TextBoxControlViewModel USL
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._USL); }
        }

        public TextBoxControlViewModel LSL
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._LSL); }
        }

        public TextBoxControlViewModel MinimumSpan
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._MinimumSpan); }
        }

        public TextBoxControlViewModel URV
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._URV); }
        }

        public TextBoxControlViewModel LRV
        {
            get { return GetControlById<TextBoxControlViewModel>(dvID._LRV); }
        }

        /// <summary>
        /// Each OfflineDataUpdateMessage in the batch refreshes the controls from the DTM once; all
        /// other events are left to the base handler.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Dtm);
                }
            }
        }
    }
}
