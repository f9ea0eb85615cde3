/*
 * Shows eight check boxes for transducer input-fault bits and keeps them refreshed from the device
 * while the page is visible. The control list is built from ids in transIds, and each public
 * property looks a control up again by the same id, so the view binds to the instances created in
 * CreateControlData. Loading the page reads every control once and then arms a one-shot timer.
 * Each tick reads only the controls whose Refreshing flag is set, and the response handler re-arms
 * the timer as long as _pageLoaded is still true. Unloading clears that flag, and
 * offline-data-update events trigger another full device read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Fdt;
using Fdt.Dtm;

using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt.Datatypes;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using SydaRio.DtmManager.ParameterExposure;




namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring.AlarmStatus.Transducer
{
    internal class InputFaultPageViewModel : PageViewModel
	{
		#region Members

        /// <summary>
        /// Created without a due time or period, so it stays idle until PageControlLoaded calls
        /// Change; it is also the lock object guarding _pageLoaded and every reschedule.
        /// </summary>
        private readonly Timer _cyclicReadTimer;
        /// <summary>
        /// Read and written only under the timer lock; it decides whether a finished cyclic read
        /// schedules the next one.
        /// </summary>
        private bool _pageLoaded;
        /// <summary>
        /// Field initializers run before the base constructor, so these ids exist before any
        /// base-class constructor code runs.
        /// </summary>
        TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
		#endregion Members

        #region Constructor
        public InputFaultPageViewModel()
			: base()
		{
            
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
		}
		#endregion Constructor
        #region Cyclic Read -  Methods
        /// <summary>
        /// Runs on a thread-pool thread each time the one-shot timer fires; the filter limits the
        /// read to ParameterControlViewModel instances whose Refreshing flag is true, so other
        /// controls are read only on load and on offline-update events.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            // Any exception from starting the read is discarded; if it is thrown before the
            // handler runs, nothing calls Change again and cyclic reading stops until the page is
            // loaded anew.
            try
            {
                RefreshControlData(DataSource.Device, CancellableUiRequest.FailOnAnyCancel,
                                   model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing,
                                   CyclicReadMessageHandler);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Completion callback of a cyclic read: the responses go through the default handling
        /// first, and only then is the next tick scheduled, so a new read cannot start while this
        /// batch is still being applied.
        /// </summary>
        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            // _________________________________________________________________
            // Re-Start cyclic read timer
            lock (_cyclicReadTimer)
            {
                // Checking the flag under the same lock that unload takes means a read finishing
                // after unload cannot re-arm the timer. With period Timeout.Infinite each tick
                // fires once, so reads never overlap and the gap between reads is dueTime counted
                // from when the previous response was handled.
                if (_pageLoaded)
                {
                    
                    _cyclicReadTimer.Change(Dalsavio.NCS_TT106P.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
                }
            }
			// _________________________________________________________________
        }
        #endregion Cyclic Read - Event Handler
        #region Controls
        protected override void CreateControlData()
		{
            // Each property below looks its control up by the same id that is added here.
            ControlData.Add(new CheckBoxControlViewModel(transIds.Tt1InputFaultGen_Bit0));
            ControlData.Add(new CheckBoxControlViewModel(transIds.Tt1InputFaultGen_Bit1));
            ControlData.Add(new CheckBoxControlViewModel(transIds.Tt1InputFault1_Bit0));
            ControlData.Add(new CheckBoxControlViewModel(transIds.Tt1InputFault1_Bit1));
            ControlData.Add(new CheckBoxControlViewModel(transIds.Tt1InputFault1_Bit2));
            ControlData.Add(new CheckBoxControlViewModel(transIds.Tt1InputFault1_Bit3));
            ControlData.Add(new CheckBoxControlViewModel(transIds.Tt1InputFault1_Bit4));
            ControlData.Add(new CheckBoxControlViewModel(transIds.Tt1InputFault1_Bit5));
        }

		protected override void CustomInitialize()
		{
			RefreshPageSummaryState();
		}

        /// <summary>
        /// 页面加载加载伴随事件
        /// </summary>
		public override void PageControlLoaded()
		{
			// Base handling runs first, then one full device read of all controls, and only then
			// is the timer armed, so the first cyclic read comes dueTime after load.
			base.PageControlLoaded();
			// read data from device
			RefreshControlData(DataSource.Device);
            // __________________________________________________________
            // Start cyclic read timer for enabled controls
            lock (_cyclicReadTimer)
            {
                // The flag is set before Change so a tick that fires at once already finds the
                // page loaded; Change replaces any pending schedule, so loading again while a read
                // is in flight still leaves a single pending tick.
                _pageLoaded = true;
                _cyclicReadTimer.Change(Dalsavio.NCS_TT106P.Dtm.Shared.Constants.dueTime, Timeout.Infinite);
            }
            // __________________________________________________________
		}
		public override void PageControlUnloaded()
		{
			base.PageControlUnloaded();
			// __________________________________________________________
			// Stop restarting the cyclic read timer
			lock (_cyclicReadTimer)
			{
				// Only the flag is cleared and the timer is not stopped: a tick already scheduled
				// still fires and reads once more, but its handler then sees false and does not
				// re-arm.
				_pageLoaded = false;
			}
			// __________________________________________________________
		}
		#endregion Controls

		#region Event Handling
		protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
		{
			base.HandleDtmSpecificEvent(eventMessages);

			foreach (var eventMsg in eventMessages)
			{
				// Each OfflineDataUpdateMessage in the batch triggers its own full device read, so
				// a batch holding two such messages reads twice; other message types are left to
				// the base handler.
				if (eventMsg is OfflineDataUpdateMessage)
				{
					// Update the current offline data
					RefreshControlData(DataSource.Device);
				}
			}
		}
		#endregion Event Handling

        /// <summary>
        /// These getters expose the controls to the view and call GetControlById on every access
        /// instead of caching the instance.
        /// </summary>
        public CheckBoxControlViewModel trans1_TT_1_input_fault_gen_bit0
        {
            get { return GetControlById<CheckBoxControlViewModel>(transIds.Tt1InputFaultGen_Bit0); }
        }

        public CheckBoxControlViewModel trans1_TT_1_input_fault_gen_bit1
        {
            get { return GetControlById<CheckBoxControlViewModel>(transIds.Tt1InputFaultGen_Bit1); }
        }

        public CheckBoxControlViewModel trans1_TT_1_input_fault_1_bit0
        {
            get { return GetControlById<CheckBoxControlViewModel>(transIds.Tt1InputFault1_Bit0); }
        }

        public CheckBoxControlViewModel trans1_TT_1_input_fault_1_bit1
        {
            get { return GetControlById<CheckBoxControlViewModel>(transIds.Tt1InputFault1_Bit1); }
        }

        public CheckBoxControlViewModel trans1_TT_1_input_fault_1_bit2
        {
            get { return GetControlById<CheckBoxControlViewModel>(transIds.Tt1InputFault1_Bit2); }
        }

        public CheckBoxControlViewModel trans1_TT_1_input_fault_1_bit3
        {
            get { return GetControlById<CheckBoxControlViewModel>(transIds.Tt1InputFault1_Bit3); }
        }

        public CheckBoxControlViewModel trans1_TT_1_input_fault_1_bit4
        {
            get { return GetControlById<CheckBoxControlViewModel>(transIds.Tt1InputFault1_Bit4); }
        }

        public CheckBoxControlViewModel trans1_TT_1_input_fault_1_bit5
        {
            get { return GetControlById<CheckBoxControlViewModel>(transIds.Tt1InputFault1_Bit5); }
        }
    }
}
