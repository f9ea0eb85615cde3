/*
 * Shows the simulation and output parameters of one analog input function block, chosen by the id
 * string passed to the constructor. The constructor turns that string into a block number and
 * builds three parameter id sets from it. CreateControlData registers nine controls under those
 * ids, and the properties fetch them back by the same ids for binding. While the page is loaded, a
 * one-shot timer drives cyclic reads of the controls marked Refreshing, and each completed read
 * re-arms the timer until the page unloads. Offline data update events add full refreshes.
 */
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi;
using Dalsavio.NCS_TT106P.Dtm.Shared.DtmUiMessages;
using System.Windows.Controls;
using System.Windows;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using System;
using System.Threading;
using Dalsavio.NCS_TT106P.Dtm.Shared;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using System.Collections.Generic;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Fdt;



namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMaint
{
	#region SimulationAIViewModel
	internal class SimulationAIViewModel : PageViewModel
	{
		#region Members

		/// <summary>
		/// Kept as given for the caption; only its numeric form is used to build the parameter ids.
		/// </summary>
		string _strId;
		SimpleStandardParamIds aiSimpleParamIds;
		Ds37ParamIds aiDs37ParamIds;
		AiAdditionalParamIds aiAdditionalParamIds;
		private readonly Timer _cyclicReadTimer;
		private bool _pageLoaded;


		#endregion Members
        #region Constructors
        /// <summary>
        /// Convert.ToInt32 parses the same string three times with the same result. A non-numeric
        /// string throws FormatException here, and null yields block 0. For example, "2" builds the
        /// AI ids for block 2 and the caption "Function Block - Analog Input 2".
        /// </summary>
        public SimulationAIViewModel(string strId)
		{
			this._strId = strId;
			aiSimpleParamIds = ParameterIdsFactory.CreateFunctionBlockSimpleParamIds("AI", Convert.ToInt32(this._strId));
			aiDs37ParamIds = ParameterIdsFactory.CreateFunctionBlockDs37ParamIds("AI", Convert.ToInt32(this._strId));
			aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds("AI", Convert.ToInt32(this._strId));
			// Created without a due time or period, so no tick fires until PageControlLoaded arms
			// it. The timer also serves as the lock for _pageLoaded.
			_cyclicReadTimer = new Timer(CyclicTimerTick);
			_pageLoaded = false;
		}
		#endregion Constructors

		#region Methods
		/// <summary>
		/// Runs on a thread pool thread, where an unhandled exception would end the process, so
		/// every exception is swallowed. The next tick is scheduled only from
		/// CyclicReadMessageHandler.
		/// </summary>
		private void CyclicTimerTick(object state)
		{
			try
			{
				// Each cycle reads only ParameterControlViewModel instances with Refreshing set;
				// the other controls are read only by full refreshes.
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
		/// Applies the responses through the default handler before deciding on the next cycle. It
		/// re-arms only while _pageLoaded is true, so no further read is scheduled once the page
		/// has been unloaded.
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

		/// <summary>
		/// Registers nine controls in this order: simulation enable, value, status quality and
		/// limit; target and actual mode; then output value, status quality and limit. Both values
		/// use float text boxes. Each id must match the one its property looks up.
		/// </summary>
		protected override void CreateControlData()
		{
			base.ControlData.Add(new ComboBoxControlViewModel(
				aiAdditionalParamIds.Simulate.Simulate_Enabled));
			base.ControlData.Add(new TextBoxControlViewModel(
				aiAdditionalParamIds.Simulate.Simulate_Value, TextBoxType.Float));
			base.ControlData.Add(new ComboBoxControlViewModel(
				aiAdditionalParamIds.Simulate.Simulate_StatusQuality));
			base.ControlData.Add(new ComboBoxControlViewModel(
				aiAdditionalParamIds.Simulate.Simulate_StatusLimit));
			base.ControlData.Add(new ComboBoxControlViewModel(
				aiSimpleParamIds.TargetMode));
			base.ControlData.Add(new ComboBoxControlViewModel(
				aiDs37ParamIds.Actual));
			base.ControlData.Add(new TextBoxControlViewModel(
				aiAdditionalParamIds.Out.Value, TextBoxType.Float));
			base.ControlData.Add(new ComboBoxControlViewModel(
				aiAdditionalParamIds.Out.StatusQuality));
			base.ControlData.Add(new ComboBoxControlViewModel(
				aiAdditionalParamIds.Out.StatusLimit));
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

			// The flag and the first arming share the lock with the handler's check.
			// Timeout.Infinite as the period makes each arming a single tick.
			lock (_cyclicReadTimer)
			{
				_pageLoaded = true;
				// Schedule reading
				_cyclicReadTimer.Change(Constants.dueTime, Timeout.Infinite);
			}
		}

		/// <summary>
		/// Clearing the flag does not cancel a tick already queued. The read that tick starts still
		/// completes, but its handler will not re-arm the timer.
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
		/// After the base has handled the batch, each OfflineDataUpdateMessage in it triggers its
		/// own full offline refresh.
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
        public string showcaption
        {
			get
			{
				// Uses the raw id string, so "02" shows as "Analog Input 02" while the parameter
				// ids use block 2.
				return "Function Block - Analog Input " + this._strId;
			}
		}
		public ComboBoxControlViewModel func_AI_simulate_enabled
		{
			get
			{
				// This id, like the id in each property below, must match the one registered in
				// CreateControlData.
				return base.GetControlById<ComboBoxControlViewModel>(
					aiAdditionalParamIds.Simulate.Simulate_Enabled);
			}
		}
		public TextBoxControlViewModel func_AI_simulate_value
		{
			get
			{
				return base.GetControlById<TextBoxControlViewModel>(
					aiAdditionalParamIds.Simulate.Simulate_Value);
			}
		}
		public ComboBoxControlViewModel func_AI_simulate_status_quality
		{
			get
			{
				return base.GetControlById<ComboBoxControlViewModel>(
					aiAdditionalParamIds.Simulate.Simulate_StatusQuality);
			}
		}
		public ComboBoxControlViewModel func_AI_simulate_status_limit
		{
			get
			{
				return base.GetControlById<ComboBoxControlViewModel>(
					aiAdditionalParamIds.Simulate.Simulate_StatusLimit);
			}
		}
		public ComboBoxControlViewModel func_AI_target_mode
		{
			get
			{
				return base.GetControlById<ComboBoxControlViewModel>(
					aiSimpleParamIds.TargetMode);
			}
		}
		public ComboBoxControlViewModel func_AI_actual_mode
		{
			get
			{
				return base.GetControlById<ComboBoxControlViewModel>(
					aiDs37ParamIds.Actual);
			}
		}
		public TextBoxControlViewModel func_AI_out_value
		{
			get
			{
				return base.GetControlById<TextBoxControlViewModel>(
					aiAdditionalParamIds.Out.Value);
			}
		}
		public ComboBoxControlViewModel func_AI_status_quality
		{
			get
			{
				return base.GetControlById<ComboBoxControlViewModel>(
					aiAdditionalParamIds.Out.StatusQuality);
			}
		}
		public ComboBoxControlViewModel func_AI_out_status_Limit
		{
			get
			{
				return base.GetControlById<ComboBoxControlViewModel>(
					aiAdditionalParamIds.Out.StatusLimit);
			}
		}



		#endregion Properties
	}
	#endregion SimulationAIViewModel
}
