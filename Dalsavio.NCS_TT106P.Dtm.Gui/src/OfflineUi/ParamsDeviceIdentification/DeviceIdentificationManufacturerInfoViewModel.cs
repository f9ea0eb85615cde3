/*
 * Presents manufacturer identification for the physical block: a combo box for the manufacturer
 * id, an editable string box for the device id and a combo box for the profile revision. The first
 * two ids come from the additional parameter set and the last from the Ds32 set. Each property
 * fetches its control by the id used to register it. On load the controls are refreshed from
 * DataSource.Cache after the base handling.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationManufacturerInfoViewModel : PageViewModel
    {
        PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
        Ds32ParamIds ds32ParamIds = ParameterIdsFactory.CreatePhysicalBlockDs32ParamIds();
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.DeviceManId));
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.DeviceId, TextBoxType.StringType));
            // The device revisions page registers this same Ds32 Profile_Revision id too, but each
            // page adds its own new ComboBoxControlViewModel instance.
            ControlData.Add(new ComboBoxControlViewModel(ds32ParamIds.Profile_Revision));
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
        public ComboBoxControlViewModel phys_device_man_id {
            get { return GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.DeviceManId); }
        }
        public TextBoxControlViewModel phys_device_id {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.DeviceId); }
        }
        public ComboBoxControlViewModel phys_blk_profile_rev {
            get { return GetControlById<ComboBoxControlViewModel>(ds32ParamIds.Profile_Revision); }
        }
    }
}
