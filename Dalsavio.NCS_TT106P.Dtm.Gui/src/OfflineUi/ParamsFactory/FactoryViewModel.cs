/*
 * Sets up a factory page that adds no controls of its own. Initialization refreshes the page
 * summary state, and page load calls RefreshControlData with DataSource.Cache after the base
 * handling.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsFactory
{
    internal class FactoryViewModel : PageViewModel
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
            RefreshControlData(DataSource.Cache);
        }
    }
}
