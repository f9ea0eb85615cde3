/*
 * Top offline configuration page with no parameter controls; it refreshes its page summary on
 * initialization and its control data after the base load handling.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration
{
    class offlineConfigurationViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            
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

    }
}
