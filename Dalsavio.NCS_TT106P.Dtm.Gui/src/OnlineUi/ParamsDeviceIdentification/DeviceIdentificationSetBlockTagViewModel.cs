/*
 * Page view model with four text boxes, each for the TagDesc id of a different id set: the
 * physical block, the function blocks made with "AI" and instances 1 and 2, and the transducer
 * block. Each property returns the text box stored under its own set's TagDesc, so the pairing of
 * field and property decides which block a control refers to. Initialization refreshes the page
 * summary, and loading refreshes the controls from DataSource.Device.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;


namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationSetBlockTagViewModel : PageViewModel
    {
        private readonly SimpleStandardParamIds physParamIds
                = ParameterIdsFactory.CreatePhysicalBlockSimpleParamIds();
        /// <summary>
        /// Both function-block id sets are created with the same "AI" argument and differ only in
        /// the instance number passed to the factory.
        /// </summary>
        private readonly SimpleStandardParamIds ai1ParamIds
                 = ParameterIdsFactory.CreateFunctionBlockSimpleParamIds("AI", 1);
        private readonly SimpleStandardParamIds ai2ParamIds
                = ParameterIdsFactory.CreateFunctionBlockSimpleParamIds("AI", 2);
        private readonly SimpleStandardParamIds transParamIds
                = ParameterIdsFactory.CreateTransducerBlockSimpleParamIds();
		
        protected override void CreateControlData()
        {
			
			// All four controls use a member named TagDesc, so the id set, not the member name, is
			// what tells the controls in ControlData apart.
			ControlData.Add(new TextBoxControlViewModel(physParamIds.TagDesc));
			ControlData.Add(new TextBoxControlViewModel(ai1ParamIds.TagDesc));
			ControlData.Add(new TextBoxControlViewModel(ai2ParamIds.TagDesc));
			ControlData.Add(new TextBoxControlViewModel(transParamIds.TagDesc));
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

		  public TextBoxControlViewModel phys_tag_desc
          {
              get { return GetControlById<TextBoxControlViewModel>(physParamIds.TagDesc); }
          }
		 
		  public TextBoxControlViewModel func_AI_1_tag_desc
          {
              get { return GetControlById<TextBoxControlViewModel>(ai1ParamIds.TagDesc); }
          }
		 
		  public TextBoxControlViewModel func_AI_2_tag_desc
          {
              get { return GetControlById<TextBoxControlViewModel>(ai2ParamIds.TagDesc); }
          }
		 
		  public TextBoxControlViewModel trans_tag_desc
          {
              get { return GetControlById<TextBoxControlViewModel>(transParamIds.TagDesc); }
          }
		 
  
    }
    
}
