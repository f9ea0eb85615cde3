/*
 * Caption page for one analog input function block; it keeps the id only as caption text and adds
 * no parameter controls.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsConfiguration
{
    class FunctionBlockAnalogInputViewModel : PageViewModel
    {
        private string _strId;

        public FunctionBlockAnalogInputViewModel( string strId )
        {
            _strId = strId;
        }

        public string showcaption
        {
            get
            {
                // An id of "3" gives "Function Block - Analog Input 3"; the id is not parsed here,
                // so any text is accepted.
                return "Function Block - Analog Input " + _strId;
            }
        }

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

            RefreshControlData();
        }
        
    }
}
