/*
 * Builds the block mode page for one analog input function block. The target mode comes from the
 * simple standard parameter ids and the actual mode from the Ds37 ids, both for the block number
 * parsed from the string id. Each mode is a combo box, fetched back by its id through the two
 * properties.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System;

using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.FunctionBlock.AI;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration
{
    class AnalogConfigBlockModeViewModel : PageViewModel
    {
        private string _strId;
        private SimpleStandardParamIds aiSimpleParamIds;
        private Ds37ParamIds aiDs37ParamIds;

        public AnalogConfigBlockModeViewModel( string strId )
        {
            _strId = strId;
            // Both factory calls get "AI" and the same parsed number; a non-integer id throws
            // here.
            aiSimpleParamIds = ParameterIdsFactory.CreateFunctionBlockSimpleParamIds( "AI" , Convert.ToInt32(_strId) );
            aiDs37ParamIds = ParameterIdsFactory.CreateFunctionBlockDs37ParamIds( "AI" , Convert.ToInt32(_strId) );
        }

        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(aiSimpleParamIds.TargetMode));
            // Actual comes from the Ds37 set, while TargetMode comes from the simple set.
            ControlData.Add(new ComboBoxControlViewModel(aiDs37ParamIds.Actual));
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
        public ComboBoxControlViewModel func_AI_target_mode
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiSimpleParamIds.TargetMode);
            }
        }

        public ComboBoxControlViewModel func_AI_actual_mode
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>(aiDs37ParamIds.Actual);
            }
        }
        #endregion
    }
}
