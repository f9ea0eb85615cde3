/*
 * Page model with no controls of its own. It refreshes its page summary state during
 * initialization and requests device data every time the page control loads.
 */
using Dalsavio.G0310.Dtm.Shared;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    class OutputConditionViewModel : PageViewModel
    {
        /// <summary>
        /// Create control data.
        /// </summary>
        protected override void CreateControlData()
        {
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            // This is required to call our base class.
            base.PageControlLoaded();

            // Runs on every load, with no cache read before it.
            RefreshControlData(DataSource.Device);
        }
    }
}
