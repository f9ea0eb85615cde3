/*
 * Supplies a page with one editable string text control for the physical block's device
 * certification parameter. CreateControlData registers the control under its parameter id, and
 * phys_device_certification finds it again with GetControlById using that same id. When the page
 * loads, the base load handling runs first and then the control is refreshed with
 * DataSource.Cache.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationCertificatesApprovalsViewModel : PageViewModel
    {
        /// <summary>
        /// Field initializers run before the base constructor, so this id is already set whenever
        /// CreateControlData is called.
        /// </summary>
        PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceCertification, TextBoxType.StringType));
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
        public TextBoxControlViewModel phys_device_certification {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceCertification); }
        }
    }
}
