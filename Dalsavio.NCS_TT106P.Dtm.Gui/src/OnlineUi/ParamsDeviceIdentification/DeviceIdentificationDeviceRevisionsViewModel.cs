/*
 * Page view model for eight revision values drawn from three id sets of the physical block: the
 * simple standard ids, the additional ids and the Ds32 ids. CreateControlData adds six text boxes
 * and two combo boxes, and each property returns the control stored under the same id it was
 * created with. The page summary is refreshed on initialization, and the controls are refreshed
 * from DataSource.Device whenever the page control loads.
 */
using System;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;


namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationDeviceRevisionsViewModel : PageViewModel
    {
         /// <summary>
         /// C# runs these field initializers before the base constructor, so all three id sets are
         /// already in place even if CreateControlData is called during base construction.
         /// </summary>
         private readonly SimpleStandardParamIds physSimpleParamIds
                = ParameterIdsFactory.CreatePhysicalBlockSimpleParamIds();
        private readonly PhysAdditionalParamIds physAdditionalParamIds
                = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
        private readonly Ds32ParamIds physDs32ParamIds
                = ParameterIdsFactory.CreatePhysicalBlockDs32ParamIds();
		
        protected override void CreateControlData()
        {
			
			// StRev, Dev_Rev, Dev_Rev_Comp and DD_Revision are given TextBoxType.Decimal, while
			// SoftwareRev and HardwareRev take the constructor's default type.
			ControlData.Add(new TextBoxControlViewModel(physSimpleParamIds.StRev, TextBoxType.Decimal));
			ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.SoftwareRev));
			ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.HardwareRev));
			// Profile and Profile_Revision use combo boxes rather than text boxes, and their
			// properties ask for ComboBoxControlViewModel to match.
			ControlData.Add(new ComboBoxControlViewModel(physDs32ParamIds.Profile));
			ControlData.Add(new ComboBoxControlViewModel(physDs32ParamIds.Profile_Revision));
			ControlData.Add(new TextBoxControlViewModel(physDs32ParamIds.Dev_Rev, TextBoxType.Decimal));
			ControlData.Add(new TextBoxControlViewModel(physDs32ParamIds.Dev_Rev_Comp, TextBoxType.Decimal));
			ControlData.Add(new TextBoxControlViewModel(physDs32ParamIds.DD_Revision, TextBoxType.Decimal));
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

		  /// <summary>
		  /// Each getter looks its control up by the id object used in CreateControlData instead of
		  /// keeping a reference to the control.
		  /// </summary>
		  public TextBoxControlViewModel phys_st_rev
          {
              get { return GetControlById<TextBoxControlViewModel>(physSimpleParamIds.StRev); }
          }
		 
		  public TextBoxControlViewModel phys_software_rev
          {
              get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.SoftwareRev); }
          }
		 
		  public TextBoxControlViewModel phys_hardware_rev
          {
              get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.HardwareRev); }
          }
		 
		  public ComboBoxControlViewModel phys_blk_profile
          {
              get { return GetControlById<ComboBoxControlViewModel>(physDs32ParamIds.Profile); }
          }
		 
		  public ComboBoxControlViewModel phys_blk_profile_rev
          {
              get { return GetControlById<ComboBoxControlViewModel>(physDs32ParamIds.Profile_Revision); }
          }
		 
		  public TextBoxControlViewModel phys_blk_devrev
          {
              get { return GetControlById<TextBoxControlViewModel>(physDs32ParamIds.Dev_Rev); }
          }
		 
		  public TextBoxControlViewModel phys_blk_devrevcomp
          {
              get { return GetControlById<TextBoxControlViewModel>(physDs32ParamIds.Dev_Rev_Comp); }
          }
		 
		  public TextBoxControlViewModel phys_blk_dd_rev
          {
              get { return GetControlById<TextBoxControlViewModel>(physDs32ParamIds.DD_Revision); }
          }
  
    }
    
}
