/*
 * Page view model with a single text box for DeviceSerNum from the physical block's additional
 * ids. It is added in CreateControlData, returned by phys_device_ser_num through the same id, and
 * refreshed from DataSource.Device each time the page control loads, after the base handling.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;


namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationSerialNumbersViewModel : PageViewModel
    {
        private readonly PhysAdditionalParamIds physAdditionalParamIds
                = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
		
        protected override void CreateControlData()
        {

			ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceSerNum));
        }


		  protected override void CustomInitialize()
          {
             // CustomInitialize refreshes only the summary state; the control refresh is requested
             // in PageControlLoaded.
             RefreshPageSummaryState();
          }

          public override void PageControlLoaded()
          {
              base.PageControlLoaded();


              RefreshControlData(DataSource.Device);
          }


		  public TextBoxControlViewModel phys_device_ser_num
          {
              get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceSerNum); }
          }
		 
		 
  
    }
    
}
