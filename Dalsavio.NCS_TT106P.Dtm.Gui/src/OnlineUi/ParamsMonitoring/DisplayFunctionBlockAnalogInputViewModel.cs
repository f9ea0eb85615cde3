/*
 * Shows the output value, output status, alarm-summary bits, channel and simulation-enable state
 * of one analog-input function block, selected by the numeric id passed to the constructor. That
 * id builds both parameter-id sets, so every control on the page addresses the same block
 * instance, and showcaption appends it to the title. Controls are read from the device once on
 * load; afterwards a one-shot timer re-reads only controls marked Refreshing and is re-armed from
 * each read's completion handler while _pageLoaded stays true. Offline-data-update events cause a
 * further full device read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Fdt;
using Fdt.Dtm;

using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;
using Fdt.Datatypes;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
	internal class DisplayFunctionBlockAnalogInputViewModel : PageViewModel
	{
		#region Members
        /// <summary>
        /// Kept as the raw string for the caption; the parameter ids use its integer conversion.
        /// </summary>
        string _strId;
        private Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI.AiAdditionalParamIds aiAdditionalParamIds;
        private Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.Ds42ParamIds aiDs42ParamIds;
        private readonly Timer _cyclicReadTimer;
        private bool _pageLoaded;
		#endregion Members

        #region Constructor
        public DisplayFunctionBlockAnalogInputViewModel(string strId)
			: base()
		{
            _strId = strId;
            // Convert.ToInt32 throws FormatException for a non-numeric id, so construction fails
            // before the timer exists. For strId "2" both factories receive ("AI", 2).
            aiAdditionalParamIds = Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.ParameterIdsFactory.CreateAiAdditionalParamIds("AI",Convert.ToInt32(_strId));
            aiDs42ParamIds = Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.ParameterIdsFactory.CreateFunctionBlockDs42ParamIds("AI",Convert.ToInt32(_strId));
            // Idle until PageControlLoaded arms it; it is also the lock object for _pageLoaded and
            // every reschedule.
            _cyclicReadTimer = new Timer(CyclicTimerTick);
            _pageLoaded = false;
		}
		#endregion Constructor
        #region Cyclic Read -  Methods
        /// <summary>
        /// Thread-pool callback of the one-shot timer; it reads only ParameterControlViewModel
        /// instances with Refreshing set and passes the responses to CyclicReadMessageHandler.
        /// </summary>
        private void CyclicTimerTick(object state)
        {
            // Exceptions are swallowed; when one occurs before the handler runs, the timer is not
            // re-armed and cyclic reads stop until the next page load.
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

        private void CyclicReadMessageHandler(IEnumerable<DtmResponseMessage> responseMessages)
        {
            DefaultMessageHandler(responseMessages);
            // _________________________________________________________________
            // Re-Start cyclic read timer
            lock (_cyclicReadTimer)
            {
                // Tested under the lock that unload takes, so a response arriving after unload
                // does not schedule another read. Period Timeout.Infinite keeps each tick single,
                // so the next read starts dueTime after this one's responses were handled and
                // reads never overlap.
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
            // Out is split into value, quality and limit, each its own control, so the two status
            // parts are shown apart from the number.
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.Out.Value, TextBoxType.Float)); //输出
            ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.Out.StatusQuality));//输出状态-质量
            ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.Out.StatusLimit));//输出状态-限制
            // The four alarm-summary bits come from the Ds42 id set, the other controls from the
            // additional AI id set; both sets were built for the same block number.
            ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit1));                            
            ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit2));                             
            ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit3));                             
            ControlData.Add(new CheckBoxControlViewModel(aiDs42ParamIds.CurrentBit4));
            ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.Channel));//Channel                            

            ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.Simulate.Simulate_Enabled));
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
			// Order matters: base handling, one full device read, then the timer is armed, so the
			// first cyclic read happens dueTime after load.
			base.PageControlLoaded();
			// read data from device
			RefreshControlData(DataSource.Device);
            // __________________________________________________________
            // Start cyclic read timer for enabled controls
            lock (_cyclicReadTimer)
            {
                // Set before Change so an immediate tick already finds the page loaded; Change
                // replaces any pending schedule, so repeated loads keep one pending tick.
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
				// The timer is not stopped; a tick already pending still reads once, but its
				// handler sees false and ends the chain.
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
				// Each OfflineDataUpdateMessage triggers a separate full device read; other event
				// types are left to the base handler.
				if (eventMsg is OfflineDataUpdateMessage)
				{
					// Update the current offline data
					RefreshControlData(DataSource.Device);
				}
			}
		}
		#endregion Event Handling

        //页面标题
        public string showcaption
        {
            get
            {
                // For strId "2" this yields "Function Block - Analog Input 2".
                return "Function Block - Analog Input "+_strId.ToString();
            }
        }
        // 输出
        public TextBoxControlViewModel func_AI_out_value
        {
            // Each getter looks up, on every access, the control added in CreateControlData under
            // the same id.
            get { return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.Out.Value); }
        }
        // 输出状态-质量
        public ComboBoxControlViewModel func_AI_out_status_quality
        {
            get { return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.Out.StatusQuality); }
        }
        // 输出状态-限制
        public ComboBoxControlViewModel func_AI_out_status_Limit
        {
            get { return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.Out.StatusLimit); }
        }

        public CheckBoxControlViewModel func_AI_current_state_alarm_sum_bit1
        {
            get { return GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit1); }
        }

        public CheckBoxControlViewModel func_AI_current_state_alarm_sum_bit2
        {
            get { return GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit2); }
        }

        public CheckBoxControlViewModel func_AI_current_state_alarm_sum_bit3
        {
            get { return GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit3); }
        }

        public CheckBoxControlViewModel func_AI_current_state_alarm_sum_bit4
        {
            get { return GetControlById<CheckBoxControlViewModel>(aiDs42ParamIds.CurrentBit4); }
        }
        public ComboBoxControlViewModel func_AI_channel
        {
            get { return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.Channel); }
        }
        public ComboBoxControlViewModel func_AI_simulate_enabled
        {
            get { return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.Simulate.Simulate_Enabled); }
        }
    }
}
