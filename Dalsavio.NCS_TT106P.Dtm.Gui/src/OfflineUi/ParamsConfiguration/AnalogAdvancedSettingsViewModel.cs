/*
 * Builds the advanced settings page for one analog input function block, picked by a block number
 * passed in as a string. The constructor turns that number into two id sets for block type "AI":
 * the additional AI parameters (limits, hysteresis, fail-safe) and the Ds67 set (batch fields).
 * CreateControlData adds one control per parameter, typed as float, ASCII text or positive
 * integer. Each read-only property hands a control to the view by looking it up with the same id
 * it was added under. CustomInitialize refreshes the page summary, and PageControlLoaded runs the
 * base handling and then refreshes the control data.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System;

using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration
{
    class AnalogAdvancedSettingsViewModel : PageViewModel
    {
        /// <summary>
        /// Raw id as given; it is kept as a string and parsed again in each factory call.
        /// </summary>
        private string _strId;
        /// <summary>
        /// Ids of the limit, hysteresis and fail-safe parameters on this page; set once in the
        /// constructor.
        /// </summary>
        private AiAdditionalParamIds aiAdditionalParamIds;
        /// <summary>
        /// Ids of the batch parameters for the same block number.
        /// </summary>
        private Ds67ParamIds aiDs67ParamIds;

        public AnalogAdvancedSettingsViewModel( string strId )
        {
            _strId = strId;
            // Convert.ToInt32 parses the id, so "2" selects AI block 2; a null id gives 0, while
            // text that is not an integer or falls outside Int32 throws and the page is not built.
            aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds( "AI" , Convert.ToInt32(_strId) );
            // Same type and number as the call above, so both id sets address one block.
            aiDs67ParamIds = ParameterIdsFactory.CreateFunctionBlockDs67ParamIds( "AI" , Convert.ToInt32(_strId) );
        }

        protected override void CreateControlData()
        {
            // Controls are keyed by parameter id, and each getter below asks for the same id, so
            // an id changed here must change in its getter too.
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLoLim, TextBoxType.FloatNumber));
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.LoLim, TextBoxType.FloatNumber));
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiLim, TextBoxType.FloatNumber));
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.HiHiLim, TextBoxType.FloatNumber));
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.AlarmHys, TextBoxType.FloatNumber));
            // FSafeType is picked from a list, while FSafeValue below is free float input.
            ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.FSafeType));
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.FSafeValue, TextBoxType.FloatNumber));
            // Batch_ID takes ASCII text; the three batch fields after it take only positive
            // integers.
            ControlData.Add(new TextBoxControlViewModel(aiDs67ParamIds.Batch_ID, TextBoxType.AsciiString));
            ControlData.Add(new TextBoxControlViewModel(aiDs67ParamIds.Rup, TextBoxType.PositiveIntegerNumber));
            ControlData.Add(new TextBoxControlViewModel(aiDs67ParamIds.Operation, TextBoxType.PositiveIntegerNumber));
            ControlData.Add(new TextBoxControlViewModel(aiDs67ParamIds.Phase, TextBoxType.PositiveIntegerNumber));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            RefreshControlData();
        }

        #region property
        public TextBoxControlViewModel func_AI_lo_lo_lim
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLoLim);
            }
        }

        public TextBoxControlViewModel func_AI_lo_lim
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.LoLim);
            }
        }

        public TextBoxControlViewModel func_AI_hi_lim
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiLim);
            }
        }

        public TextBoxControlViewModel func_AI_hi_hi_lim
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.HiHiLim);
            }
        }

        public TextBoxControlViewModel func_AI_alarm_hys
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.AlarmHys);
            }
        }

        public ComboBoxControlViewModel func_AI_FSafeType
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.FSafeType);
            }
        }

        public TextBoxControlViewModel func_AI_FSafeValue
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.FSafeValue);
            }
        }

        public TextBoxControlViewModel func_AI_batch_id
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiDs67ParamIds.Batch_ID);
            }
        }

        /// <summary>
        /// Named batch_unit but returns the control for Rup, so a view bound to this name edits
        /// Rup.
        /// </summary>
        public TextBoxControlViewModel func_AI_batch_unit
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiDs67ParamIds.Rup);
            }
        }

        public TextBoxControlViewModel func_AI_batch_operation
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiDs67ParamIds.Operation);
            }
        }

        public TextBoxControlViewModel func_AI_batch_phase
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiDs67ParamIds.Phase);
            }
        }
        #endregion
    }
}
