/*
 * Builds the basic settings page for one analog input function block, with the block number parsed
 * from the string id. CreateControlData adds controls for the channel, the PV scale bounds, the
 * output scale bounds with their units and decimal point, and PvTime; values chosen from lists get
 * combo boxes and numbers get float boxes. Each property returns the control registered under the
 * matching id. The page refreshes its summary in CustomInitialize and its control data in
 * PageControlLoaded, after the base handling.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System;

using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration
{
    class AnalogBasicSettingsViewModel : PageViewModel
    {
        private string _strId;
        private AiAdditionalParamIds aiAdditionalParamIds;

        public AnalogBasicSettingsViewModel( string strId )
        {
            _strId = strId;
            // Convert.ToInt32 turns "1" into AI block 1; null becomes 0, and non-numeric or
            // out-of-range text throws.
            aiAdditionalParamIds = ParameterIdsFactory.CreateAiAdditionalParamIds( "AI" , Convert.ToInt32(_strId) );
        }

        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.Channel));
            // PV scale bounds and output EU values are separate float entries, each edited on its
            // own.
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.PvScale.LowerValue, TextBoxType.FloatNumber));
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.PvScale.UpperValue, TextBoxType.FloatNumber));
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.OutScale.EU_at_0percent, TextBoxType.FloatNumber));
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.OutScale.EU_at_100percent, TextBoxType.FloatNumber));
            // Units and decimal point are picked from lists, not typed.
            ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.OutScale.Units_Index));
            ControlData.Add(new ComboBoxControlViewModel(aiAdditionalParamIds.OutScale.Decimal_Point));
            ControlData.Add(new TextBoxControlViewModel(aiAdditionalParamIds.PvTime, TextBoxType.FloatNumber));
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
        public ComboBoxControlViewModel func_AI_channel
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.Channel);
            }
        }

        public TextBoxControlViewModel func_AI_pv_lower_range_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.PvScale.LowerValue);
            }
        }

        public TextBoxControlViewModel func_AI_pv_upper_range_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.PvScale.UpperValue);
            }
        }

        /// <summary>
        /// The lower output value maps to OutScale.EU_at_0percent, and the upper one to
        /// EU_at_100percent.
        /// </summary>
        public TextBoxControlViewModel func_AI_out_lower_range_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.OutScale.EU_at_0percent);
            }
        }

        public TextBoxControlViewModel func_AI_out_upper_range_value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.OutScale.EU_at_100percent);
            }
        }

        public ComboBoxControlViewModel func_AI_out_units
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.OutScale.Units_Index);
            }
        }

        public ComboBoxControlViewModel func_AI_out_decimal_point
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiAdditionalParamIds.OutScale.Decimal_Point);
            }
        }

        /// <summary>
        /// Named pv_ftime; returns the PvTime control.
        /// </summary>
        public TextBoxControlViewModel func_AI_pv_ftime
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(aiAdditionalParamIds.PvTime);
            }
        }
        #endregion
    }
}
