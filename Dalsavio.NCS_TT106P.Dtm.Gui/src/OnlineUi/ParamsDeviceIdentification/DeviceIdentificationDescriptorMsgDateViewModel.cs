/*
 * Page view model holding three text boxes for the Descriptor, DeviceMessage and DeviceInstallDate
 * ids of the physical block's additional parameter ids. CreateControlData adds them to ControlData
 * in that order, and each property fetches its control back by the same id. CustomInitialize
 * refreshes the page summary state, and PageControlLoaded refreshes the controls from
 * DataSource.Device after the base load handling.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;


namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationDescriptorMsgDateViewModel : PageViewModel
    {
        private readonly PhysAdditionalParamIds physAdditionalParamIds
                = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
		
        protected override void CreateControlData()
        {

			// None of the three text boxes is given a TextBoxType, so each takes the constructor's
			// default type.
			ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.Descriptor));
			ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceMessage));
			ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceInstallDate));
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

		  public TextBoxControlViewModel phys_descriptor
          {
              get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.Descriptor); }
          }
		 
		  public TextBoxControlViewModel phys_message
          {
              get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceMessage); }
          }
		 
		  /// <summary>
		  /// phys_install_date returns the DeviceInstallDate control; the property names do not
		  /// repeat the id names word for word.
		  /// </summary>
		  public TextBoxControlViewModel phys_install_date
          {
              get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceInstallDate); }
          }
		 
  
    }
    
}
