/*
 * Shows four float text boxes keyed by the ids held in the PVID, SVID, TVID and QVID objects and
 * keeps them current by reading from the device on a one-shot timer while the page is loaded.
 * Loading reads all controls once, sets the loaded flag and arms the timer. Each tick asks for a
 * cancellable device read of the refreshing parameter controls, and the response handler re-arms
 * the timer only while the page is still loaded. Unloading clears the flag and stops the timer
 * under the same lock.
 */
using System.Collections.Generic;
using System.Threading;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using ParameterExposure = SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DynamicVariables
{
    class DynamicVariablesViewModel : PageViewModel
    {
        #region Fields

        /// <summary>
        /// One-shot timer: its period is always Timeout.Infinite, so the next read is scheduled
        /// only after the previous response arrives. The timer object is also the lock that guards
        /// _pageLoaded.
        /// </summary>
        readonly Timer _cyclicReadTimer;

        bool _pageLoaded;
        PVID pvID = new PVID();
        SVID svID = new SVID();
        TVID tvID = new TVID();
        QVID qvID = new QVID();
        #endregion

        #region Constructors

        public DynamicVariablesViewModel()
        {
            // Created with no due time, so it does not fire until PageControlLoaded arms it.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
        }

        #endregion

        #region Methods

        void CyclicTimerTick(object state)
        {
            try
            {
                // Only models that are ParameterControlViewModel with Refreshing set are read; the
                // filter returns false for any other model.
                RefreshControlData(ParameterExposure.DataSource.Device, CancellableUiRequest.CancellableRequest,
                    model => (model is ParameterControlViewModel) && (((ParameterControlViewModel)model).Refreshing),
                    CyclicReadMessageHandler);
            }
            catch
            {
            }
        }

        void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            lock (_cyclicReadTimer)
            {
                // Checked under the lock so a response that arrives after PageControlUnloaded does
                // not restart the timer.
                if (_pageLoaded)
                {
                    _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
                }
            }
        }
        #endregion

        protected override void CreateControlData()
        {
            // Each id is also the key that the matching property getter below uses to find its
            // control.
            ControlData.Add(new TextBoxControlViewModel(pvID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(svID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(tvID._Value, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(qvID._Value, TextBoxType.Float));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(ParameterExposure.DataSource.Device);
            lock (_cyclicReadTimer)
            {
                //Indicate the page has been loaded.
                _pageLoaded = true;

                _cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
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

        public TextBoxControlViewModel Pv_Value
        {
            get { return GetControlById<TextBoxControlViewModel>(pvID._Value); }
        }
        public TextBoxControlViewModel Sv_Value
        {
            get { return GetControlById<TextBoxControlViewModel>(svID._Value); }
        }
        public TextBoxControlViewModel Tv_Value
        {
            get { return GetControlById<TextBoxControlViewModel>(tvID._Value); }
        }
        public TextBoxControlViewModel Qv_Value
        {
            get { return GetControlById<TextBoxControlViewModel>(qvID._Value); }
        }
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                // Only OfflineDataUpdateMessage events act here, and they reload all controls from
                // the cache, not from the device.
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // A interaction, the data has been changed.
                    RefreshControlData(ParameterExposure.DataSource.Cache);
                }
            }
        }
    }
}
