/*
 * Page view model for the analog-input alarm status page, with no controls and no block id:
 * initialization only refreshes the page summary state, and every load of the page control
 * re-reads control data from the device.
 */
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class AiAlarmStatusViewModel : PageViewModel
    {

        protected override void CreateControlData()
        {
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Перекрываем это событие чтобы обновить информацию после нажатия кнопки в Navigation
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            RefreshControlData(DataSource.Device);
        }
        
    }
}
