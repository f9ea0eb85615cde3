/*
 * Edits the tag description of three blocks side by side: the physical block, function block "AI"
 * number 1 and the transducer block. Each block has its own simple parameter id set, and all three
 * controls are registered from the TagDesc member of those sets. The controls are therefore told
 * apart only by which set supplied the id. Properties retrieve each control with that same id, and
 * page load refreshes them from DataSource.Cache.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationSetBlockTagViewModel : PageViewModel
    {
        SimpleStandardParamIds physParamIds = ParameterIdsFactory.CreatePhysicalBlockSimpleParamIds();
        /// <summary>
        /// Selects block kind "AI", instance 1. Changing these arguments retargets the
        /// func_AI_1_tag_desc control, whose name stays as written.
        /// </summary>
        SimpleStandardParamIds ai1ParamIds = ParameterIdsFactory.CreateFunctionBlockSimpleParamIds("AI", 1);
        SimpleStandardParamIds transParamIds = ParameterIdsFactory.CreateTransducerBlockSimpleParamIds();
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(physParamIds.TagDesc, TextBoxType.StringType));
            ControlData.Add(new TextBoxControlViewModel(ai1ParamIds.TagDesc, TextBoxType.StringType));
            ControlData.Add(new TextBoxControlViewModel(transParamIds.TagDesc, TextBoxType.StringType));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Cache);
        }
        public TextBoxControlViewModel phys_tag_desc {
            get { return GetControlById<TextBoxControlViewModel>(physParamIds.TagDesc); }
        }
        public TextBoxControlViewModel func_AI_1_tag_desc {
            get { return GetControlById<TextBoxControlViewModel>(ai1ParamIds.TagDesc); }
        }
        public TextBoxControlViewModel trans_tag_desc {
            get { return GetControlById<TextBoxControlViewModel>(transParamIds.TagDesc); }
        }
    }
}
