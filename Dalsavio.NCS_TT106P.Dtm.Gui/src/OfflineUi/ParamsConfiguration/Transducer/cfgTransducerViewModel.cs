/*
 * Transducer configuration page with no controls of its own; it refreshes its page summary on
 * initialization and its control data once loaded.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui;


namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration.Transducer
{
    class cfgTransducerViewModel : PageViewModel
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
