namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable4
{
    #region reference

    using System.Collections.Generic;
    using System.Threading;
    using Fdt.Dtm;
    using SydaRio.DtmManager.DtmUiMessages;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.ParameterExposure;
    using Dalsavio.G0310.Dtm.Shared;
    using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
    #endregion
    #region class Definition
    /// <summary>
    /// class DeviceVariable4ViewModel inherits from SydaRio.DtmManager.Gui.ViewModel.PageViewModel.
    /// </summary>
    internal class DeviceVariable4ViewModel : PageViewModel
    {
        // Create control variables for DeviceVariableIDBase 
        private readonly DeviceVariable4ID dvID = new DeviceVariable4ID();

        // Timer for cyclic read
        private readonly Timer _cyclicReadTimer;

        public DeviceVariable4ViewModel()
        {
            this._firstTimePageLoaded = true;
            this._cyclicReadTimer = new Timer(new TimerCallback(CyclicTimerTick));
            this._pageLoaded = false;
        }

        void CyclicTimerTick(object state)
        {
            try
            {
                RefreshControlData(DataSource.Device, CancellableUiRequest.RetainMessages, model =>
                    (model is ParameterControlViewModel && ((ParameterControlViewModel) model).Refreshing),
                    CyclicReadMessageHandler);
            }
            catch
            {
                //method called from the timer, byt need to execute un-assing try - catch to prevent exist ot dtm
                //Nothing-to-do
            }
        }

        void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);

            lock (this._cyclicReadTimer)
            {
                if (this._pageLoaded)
                {
                    this._cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// CreateControlData method is invoked on creating controls
        /// add all the controls on PageViewModel for respective XXXIDBase variable
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(this.dvID._Value, TextBoxType.ReadOnly));
            ControlData.Add(new ComboBoxControlViewModel(this.dvID._Classification));
            ControlData.Add(new ComboBoxControlViewModel(this.dvID._Unit));
            ControlData.Add(new TextBoxControlViewModel(this.dvID._USL, TextBoxType.ReadOnly));
            ControlData.Add(new TextBoxControlViewModel(this.dvID._LSL, TextBoxType.ReadOnly));
            ControlData.Add(new TextBoxControlViewModel(this.dvID._MinimumSpan, TextBoxType.ReadOnly));
            ControlData.Add(new TextBoxControlViewModel(this.dvID._URV, TextBoxType.ReadOnly));
            ControlData.Add(new TextBoxControlViewModel(this.dvID._LRV, TextBoxType.ReadOnly));
        }

        /// <summary>
        /// Initialize method is invoked on clicking the Templates DTM or the loading of dtmmanager
        /// </summary>
        protected override void CustomInitialize()
        {
            //  Refresh PageSummaryView Data inside this method
            RefreshPageSummaryState();
        }

        /// <summary>
        /// PageControlLoaded registers to the PageControlLoaded event.This event, as the name is,   
        /// is raised of the each time a page is loaded.  
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            if (this._firstTimePageLoaded)
            {
                // Fill offline data area with data from offline data area
                RefreshControlData(DataSource.OfflineData);

                // Fill device data area with data from device
                RefreshControlData(DataSource.Device);

                this._firstTimePageLoaded = false;
            }
            else
            {
                RefreshControlData(DataSource.Device);
            }

            lock (this._cyclicReadTimer)
            {
                this._pageLoaded = true;
                this._cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Implements PageControlUnloaded method which is called when page is unloaded
        /// </summary>
        public override void PageControlUnloaded()
        {
            this._pageLoaded = false;
        }

        public TextBoxControlViewModel Value => GetControlById<TextBoxControlViewModel>(this.dvID._Value);
        public ComboBoxControlViewModel Classification => GetControlById<ComboBoxControlViewModel>(this.dvID._Classification);
        public ComboBoxControlViewModel Unit => GetControlById<ComboBoxControlViewModel>(this.dvID._Unit);
        public TextBoxControlViewModel USL => GetControlById<TextBoxControlViewModel>(this.dvID._USL);
        public TextBoxControlViewModel LSL => GetControlById<TextBoxControlViewModel>(this.dvID._LSL);
        public TextBoxControlViewModel MinimumSpan => GetControlById<TextBoxControlViewModel>(this.dvID._MinimumSpan);
        public TextBoxControlViewModel URV => GetControlById<TextBoxControlViewModel>(this.dvID._URV);
        public TextBoxControlViewModel LRV => GetControlById<TextBoxControlViewModel>(this.dvID._LRV);
        /// <summary>
        /// Handles a device-specific event synchronously:
        /// make page specific actions on event received
        /// </summary>
        /// <param name="eventMessages">The event to be handled</param>
        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // update the data area
                    RefreshControlData(DataSource.OfflineData);
                }
            }
        }
        #region private fields
        private bool _firstTimePageLoaded;
        private bool _pageLoaded;
        #endregion
    }
    #endregion
}
