/*
 * Backs the test device page, which registers no controls of its own. It refreshes the page
 * summary state at initialization, and asks for a device refresh when the page control loads and
 * for each OfflineDataUpdateMessage received.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DiagService.TestDevice
{
    class TestDeviceViewModel : PageViewModel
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

            //do not delete: Request the device for current value
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // The base call above runs first, so the shared event handling comes before this
            // page's refresh, and each matching message in the batch triggers its own refresh.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }
            }
        }
    }
}
