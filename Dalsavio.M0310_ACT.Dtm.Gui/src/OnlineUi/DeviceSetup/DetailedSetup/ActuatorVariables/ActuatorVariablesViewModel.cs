/*
 * Backs a page that registers no controls of its own. Each time the page control loads, it asks
 * for a refresh from the device, and initialization only refreshes the page summary state.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.ActuatorVariables
{
    class ActuatorVariablesViewModel : PageViewModel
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
