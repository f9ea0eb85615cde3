/*
 * Backs a sensor page with no controls of its own. Initialization only refreshes the page summary
 * state, and page load runs base handling, then refreshes control data from the device.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
// ReSharper disable once RedundantUsingDirective

// ReSharper disable once CheckNamespace
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
{
    internal class SensorViewModel : PageViewModel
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

            RefreshControlData(DataSource.Device);
        }

    }
}
