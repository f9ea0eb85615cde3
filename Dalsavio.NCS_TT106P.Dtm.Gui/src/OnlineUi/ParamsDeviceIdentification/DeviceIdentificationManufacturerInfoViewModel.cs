/*
 * Page view model with three controls: a combo box for DeviceManId, a text box for DeviceId, and a
 * combo box for Profile_Revision from the physical block's Ds32 id set. The controls are
 * registered in CreateControlData and read back by id through the three properties. Initialization
 * refreshes the page summary state, and loading refreshes the controls from DataSource.Device.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;


namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationManufacturerInfoViewModel : PageViewModel
    {
        private readonly PhysAdditionalParamIds physAdditionalParamIds
                = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
        private readonly Ds32ParamIds ds32ParamIds
                = ParameterIdsFactory.CreatePhysicalBlockDs32ParamIds();
		
        protected override void CreateControlData()
        {
			ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.DeviceManId));
			ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceId));
			// Profile_Revision also appears on the revisions page; each page builds its own
			// ComboBoxControlViewModel for that id.
			ControlData.Add(new ComboBoxControlViewModel(ds32ParamIds.Profile_Revision));
        }


		  protected override void CustomInitialize()
          {
             RefreshPageSummaryState();
          }

          public override void PageControlLoaded()
          {
              base.PageControlLoaded();


              // The refresh follows base.PageControlLoaded, so the base load handling runs first.
              RefreshControlData(DataSource.Device);
          }

		  public ComboBoxControlViewModel phys_device_man_id
          {
              get { return GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.DeviceManId); }
          }
		 
		  public TextBoxControlViewModel phys_device_id
          {
              get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceId); }
          }
		 
		  public ComboBoxControlViewModel phys_blk_profile_rev
          {
              get { return GetControlById<ComboBoxControlViewModel>(ds32ParamIds.Profile_Revision); }
          }
     

   
    }
    
}
