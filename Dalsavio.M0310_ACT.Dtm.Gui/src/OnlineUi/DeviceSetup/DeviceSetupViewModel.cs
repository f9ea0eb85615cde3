/*
 * Page model for device setup that adds no controls of its own; initialization only refreshes the
 * page summary state, and loading defers entirely to the base page.
 */
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup
{
    /// <summary>
    /// Defines a page.
    /// </summary>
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
        }
    }
}
