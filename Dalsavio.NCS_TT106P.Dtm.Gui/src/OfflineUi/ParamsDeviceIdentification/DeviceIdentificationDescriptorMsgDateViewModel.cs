/*
 * Provides a page of three editable string text controls for the physical block's descriptor,
 * message and install date parameters. All three ids come from the one physAdditionalParamIds
 * field. CreateControlData registers each control under its id, and each public property retrieves
 * its control with GetControlById using the same id. On page load the base handling runs first,
 * then the controls are refreshed from DataSource.Cache.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationDescriptorMsgDateViewModel : PageViewModel
    {
        PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();

        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.Descriptor, TextBoxType.StringType));
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceMessage, TextBoxType.StringType));
            // The install date is held as text (StringType), the same box type as the descriptor
            // and message.
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceInstallDate, TextBoxType.StringType));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Cache);
        }
        public TextBoxControlViewModel phys_descriptor {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.Descriptor); }
        }
        public TextBoxControlViewModel phys_message {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceMessage); }
        }
        public TextBoxControlViewModel phys_install_date {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceInstallDate); }
        }
    }
}
