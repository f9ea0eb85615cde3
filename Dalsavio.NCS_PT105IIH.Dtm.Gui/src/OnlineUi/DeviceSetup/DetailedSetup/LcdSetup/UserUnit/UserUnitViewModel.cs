/*
 * Backs the user unit page with seven controls registered under string ids, which the properties
 * fetch back by the same ids. Loading the page reads every control once, then starts a cyclic read
 * driven by a one-shot timer. Each tick reads only the controls flagged as refreshing, and the
 * response handler rearms the timer, so a new read begins only after the previous one has been
 * answered. Unloading clears a flag so the handler stops rearming. An offline data update event
 * reloads the controls from the device description.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.LcdSetup.UserUnit
{
    internal class UserUnitViewModel : PageViewModel
    {
        /// <summary>
        /// Created with no due time, so it stays idle until PageControlLoaded arms it; the same
        /// object also serves as the lock guarding _pageLoaded.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// Checked by the response handler before it rearms the timer.
        /// </summary>
        private bool _pageLoaded;

        public UserUnitViewModel():base()
        {
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        #region OnL_Methods
        /// <summary>
        /// 周期循环方法，用于执行操作，被timer定时调用
        /// </summary>
        /// <param name="state"></param>
        void CyclicTimerTick(object state)
        {
            // Any exception from the read is swallowed, so it never escapes onto the timer thread.
            try
            {
                // The predicate keeps only ParameterControlViewModel instances whose Refreshing is
                // true; other controls are not read cyclically.
                this.RefreshControlData(DataSource.DataExchange,
                    predicate: m => m is ParameterControlViewModel p && p.Refreshing,
                    responseHandler: CyclicReadMessageHandler);
            }
            catch (Exception)
            {
            }
        }

        void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            // The default handling of the responses runs before the next tick is scheduled.
            this.DefaultMessageHandler(responseMessages);

            lock (_cyclicReadTimer)
            {
                if (this._pageLoaded)
                {
                    // Rearms for a single tick after Constants.dueTime. A period of Infinite keeps
                    // the timer from firing again on its own, so reads never overlap.
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }
        #endregion

        #region OnL_UI
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel("UserUnit_Value", TextBoxType.Float));

            // Mode, class and code are picked from lists, while the unit string is free text.
            ControlData.Add(new ComboBoxControlViewModel("UserUnit_Mode"));
            ControlData.Add(new ComboBoxControlViewModel("UserUnit_Class"));
            ControlData.Add(new ComboBoxControlViewModel("UserUnit_Code"));

            ControlData.Add(new TextBoxControlViewModel("UserUnit_String", TextBoxType.String));

            ControlData.Add(new TextBoxControlViewModel("UserUnit_Upper", TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel("UserUnit_Lower", TextBoxType.Float));
        }
        /// <summary>
        /// 页面初始化调用的方法
        /// 此方法中添加其他初始化操作
        /// </summary>
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The first full read covers every control, not just the ones flagged as refreshing.
            this.RefreshControlData(DataSource.DataExchange);
            //执行周期循环方法，定周期操作
            lock (_cyclicReadTimer)
            {
                _pageLoaded = true;
                // Setting the flag and arming the timer happen under one lock, so the response
                // handler sees a consistent state.
                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
            }
        }

        public override void PageControlUnloaded()
        {
            // The timer is not stopped here; a read already in flight finishes, and its handler
            // then declines to rearm.
            _pageLoaded = false;
        }

        /// <summary>
        /// Each id string must match the one used in CreateControlData for the lookup to find the
        /// control.
        /// </summary>
        public TextBoxControlViewModel UserUnit_Value_OnL_UI => GetControlById<TextBoxControlViewModel>("UserUnit_Value");

        public ComboBoxControlViewModel UserUnit_Mode_OnL_UI => GetControlById<ComboBoxControlViewModel>("UserUnit_Mode");

        public ComboBoxControlViewModel UserUnit_Class_OnL_UI => GetControlById<ComboBoxControlViewModel>("UserUnit_Class");

        public ComboBoxControlViewModel UserUnit_Code_OnL_UI => GetControlById<ComboBoxControlViewModel>("UserUnit_Code");

        public TextBoxControlViewModel UserUnit_String_OnL_UI => GetControlById<TextBoxControlViewModel>("UserUnit_String");

        public TextBoxControlViewModel UserUnit_Upper_OnL_UI => GetControlById<TextBoxControlViewModel>("UserUnit_Upper");

        public TextBoxControlViewModel UserUnit_Lower_OnL_UI => GetControlById<TextBoxControlViewModel>("UserUnit_Lower");
        #endregion

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // The base handling runs first; then each OfflineDataUpdateMessage in the batch causes
            // its own reload.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // This reload reads from DeviceDescription, unlike the DataExchange reads used
                    // on load and on each tick.
                    this.RefreshControlData(DataSource.DeviceDescription);
                }
            }

        }
    }
}
