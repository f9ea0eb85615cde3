/*
 * Backs the calibration page, which registers no controls of its own. When the page loads it
 * refreshes the summary state and reads from the device, and it re-reads from the cache whenever
 * an offline-data update event arrives.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration
{
    class CalibrationViewModel : PageViewModel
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
        /// Base handling runs first. Each OfflineDataUpdateMessage in the batch triggers its own
        /// cache refresh, so two such messages cause two refreshes and an empty batch causes none.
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
