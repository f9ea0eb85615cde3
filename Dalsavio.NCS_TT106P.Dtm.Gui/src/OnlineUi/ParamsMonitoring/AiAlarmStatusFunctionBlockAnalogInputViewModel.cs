/*
 * Page view model for the alarm status of one analog-input function block, identified by the
 * string passed to the constructor. It adds no controls, refreshes the page summary state on
 * initialization, and re-reads control data from the device each time the page control loads.
 */
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class AiAlarmStatusFunctionBlockAnalogInputViewModel : PageViewModel
    {
        private string _strId;

        public AiAlarmStatusFunctionBlockAnalogInputViewModel(string strId)
        {
            _strId = strId;
        }
        public string showcaption
        {
            get
            {                
                // The id is appended unchanged, so "2" gives "Function Block - Analog Input 2".
                string caption = "Function Block - Analog Input " + _strId;
                return caption;
            }
        }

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
