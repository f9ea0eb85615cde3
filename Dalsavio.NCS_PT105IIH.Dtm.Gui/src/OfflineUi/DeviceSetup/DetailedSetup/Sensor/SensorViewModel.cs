/*
 * Backs the offline sensor parent page, which registers no controls and refreshes from the Device
 * source when loaded. It has no HandleDtmSpecificEvent override, so it does not itself reload on
 * offline data update messages.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor
{
    using Fdt.Dtm;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.Utils;

    internal class SensorViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }
    }
}
