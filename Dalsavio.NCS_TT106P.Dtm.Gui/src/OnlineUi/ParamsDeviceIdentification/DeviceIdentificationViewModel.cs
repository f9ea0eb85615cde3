/*
 * Page view model that creates no controls of its own, since CreateControlData is empty, yet still
 * refreshes the page summary on initialization and requests a control refresh from
 * DataSource.Device on load.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationViewModel : PageViewModel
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
