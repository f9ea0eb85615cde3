/*
 * Backs the transmitter calibration page, which has no controls of its own. When the page loads it
 * refreshes the summary state and reads from the device, and it re-reads from the cache on each
 * offline-data update event.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration
{
    class TransmitterCalibrationViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
        }

        protected override void CustomInitialize()
        {
            // 刷新界面
            RefreshPageSummaryState();
        }
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // 从设备更新界面参数并显示
            RefreshControlData(DataSource.Device);
        }

        /// <summary>
        /// Base handling runs first. Each OfflineDataUpdateMessage triggers a separate cache
        /// refresh, so a batch carrying several such messages refreshes several times.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
