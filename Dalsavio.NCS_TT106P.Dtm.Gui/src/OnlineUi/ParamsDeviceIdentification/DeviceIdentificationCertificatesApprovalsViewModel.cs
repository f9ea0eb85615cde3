/*
 * Page view model with one text box for the DeviceCertification id from the physical block's
 * additional parameter ids. CreateControlData registers the text box, the property fetches it
 * again by that same id, and each page load refreshes the control data from DataSource.Device.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;


namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationCertificatesApprovalsViewModel : PageViewModel
    {
        private readonly PhysAdditionalParamIds physAdditionalParamIds
                = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
		
        protected override void CreateControlData()
        {

			ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceCertification));
        }


		  protected override void CustomInitialize()
          {
             RefreshPageSummaryState();
          }

          public override void PageControlLoaded()
          {
              base.PageControlLoaded();


              // The refresh is requested only after base.PageControlLoaded returns, so the base
              // load handling always runs first.
              RefreshControlData(DataSource.Device);
          }

		  public TextBoxControlViewModel phys_device_certification
          {
              get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceCertification); }
          }
		 
  
    }
    
}
