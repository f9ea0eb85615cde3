/*
 * Root page model for the device setup tree: it creates no controls, refreshes its summary state
 * when initialized, and refreshes control data from the Dtm source once loaded.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup
{
    public class DeviceSetupViewModel : PageViewModel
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
            RefreshControlData(DataSource.Dtm);
        }
    }
}
