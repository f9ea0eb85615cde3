/*
 * Shows three physical block combo boxes: hardware write protection, write locking and local
 * operation enable. While the page is visible it keeps them current by reading them cyclically.
 * Loading the page does a full offline refresh and arms a one-shot timer. Each tick refreshes only
 * the controls flagged as Refreshing, and the completion handler re-arms the timer, so at most one
 * cyclic read is pending at a time. Unloading clears _pageLoaded, which ends the chain at the next
 * completion. Offline data update events also trigger full refreshes.
 */
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages;
using System.Windows.Controls;
using System.Windows;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using System.Collections.Generic;
using System.Threading;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using Fdt;



namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMaint
{
	#region MaintWriteLockingViewModel
	internal class MaintWriteLockingViewModel : PageViewModel
	{
		#region Members
		/// <summary>
		/// Created without a due time or period, so it stays idle until PageControlLoaded calls
		/// Change. It also serves as the lock object that keeps _pageLoaded and rescheduling
		/// consistent.
		/// </summary>
		private readonly Timer _cyclicReadTimer;
		private bool _pageLoaded;
		PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
		#endregion Members

		#region Constructors
		public MaintWriteLockingViewModel()
		{
			_cyclicReadTimer = new Timer(CyclicTimerTick);
			_pageLoaded = false;
		}
		#endregion Constructors

		#region Methods

		/// <summary>
		/// Runs on a thread pool thread, where an unhandled exception would end the process, so
		/// every exception is swallowed. The timer is re-armed only from CyclicReadMessageHandler,
		/// never here.
		/// </summary>
		private void CyclicTimerTick(object state)
		{
			try
			{
				// The filter limits the cyclic read to ParameterControlViewModel instances whose
				// Refreshing flag is set; all other controls are left out of it.
				RefreshControlData(DataSource.Offline,
								   CancellableUiRequest.True,
								   model => model is ParameterControlViewModel && ((ParameterControlViewModel)model).Refreshing,
								   CyclicReadMessageHandler);
			}
			catch
			{
				// Problems with fdt, just ignore
			}
		}

		/// <summary>
		/// Processes the responses as a normal read would, then re-arms the timer only if the page
		/// is still loaded. Because _pageLoaded is checked under the same lock that
		/// PageControlUnloaded takes, an unload that happens before this check stops any further
		/// tick.
		/// </summary>
		private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
		{
			DefaultMessageHandler(responseMessages);

			lock (_cyclicReadTimer)
			{
				if (_pageLoaded)
				{
					// Schedule new reading
					_cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
				}
			}
		}

		protected override void CreateControlData()
		{
			// Add ComboBox.
			base.ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.HwWriteProtection));
			base.ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.WriteLocking));
			base.ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.LocalOpEna));

		}
		protected override void CustomInitialize()
		{
			RefreshPageSummaryState();
		}

		/// <summary>
		/// Load the device data in the GUI.
		/// </summary>
		public override void PageControlLoaded()
		{
			base.PageControlLoaded();

			// load device data from the offline IO-Device
			RefreshControlData(DataSource.Offline);
			// Setting the flag and arming the timer under one lock keeps them consistent with the
			// handler's check. A period of Timeout.Infinite makes each arming fire once, so the
			// next read is scheduled only after the current one completes.
			lock (_cyclicReadTimer)
			{
				_pageLoaded = true;
				// Schedule reading
				_cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
			}
		}

		/// <summary>
		/// Only clears the flag. A tick or read already in flight still finishes, but its handler
		/// will not re-arm the timer.
		/// </summary>
		public override void PageControlUnloaded()
		{
			base.PageControlUnloaded();

			lock (_cyclicReadTimer)
			{
				_pageLoaded = false;
			}
		}

		/// <summary>
		/// The base handles the batch first. Then each OfflineDataUpdateMessage in it triggers its
		/// own full offline refresh, so a batch with two such messages refreshes twice.
		/// </summary>
		protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
		{
			base.HandleDtmSpecificEvent(eventMessages);

			foreach (DtmEventMessage eventMessage in eventMessages)
			{
				// Update the GUI - read the offline data and update the GUI.
				if (eventMessage is OfflineDataUpdateMessage)
				{
					RefreshControlData(DataSource.Offline);
				}
			}
		}
		#endregion Methods

		#region Properties
		public ComboBoxControlViewModel phys_hw_write_protection
		{
			get
			{
				return base.GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.HwWriteProtection);
			}
		}
		public ComboBoxControlViewModel phys_write_locking
		{
			get
			{
				return base.GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.WriteLocking);
			}
		}

		public ComboBoxControlViewModel phys_local_operation_enable
		{
			get
			{
				return base.GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.LocalOpEna);
			}
		}

		#endregion Properties
	}
	#endregion MaintWriteLockingViewModel
}
