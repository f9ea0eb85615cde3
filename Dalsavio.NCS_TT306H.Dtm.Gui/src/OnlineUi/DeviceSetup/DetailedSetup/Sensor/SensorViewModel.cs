/*
 * Page view model for the sensor section of detailed setup that adds no controls of its own. It
 * reads online device values when its page control loads, and after the base handler has run it
 * refreshes from offline data once for each offline-data update message in an event batch.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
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
            RefreshControlData(DataSource.DeviceOnline);
        }

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (Fdt.Dtm.DtmEventMessage message in eventMessages)
            {
                if (message is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.DeviceOffline);
                }
            }
        }
    }
}
