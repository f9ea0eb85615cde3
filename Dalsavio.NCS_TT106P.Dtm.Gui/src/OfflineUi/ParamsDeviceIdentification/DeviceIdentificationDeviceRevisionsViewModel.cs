/*
 * Shows revision data of the physical block, drawn from three parameter id sets: the standard
 * simple ids, the additional ids and the Ds32 ids. CreateControlData registers eight controls,
 * mixing ReadonlyUInt16 text boxes, editable string boxes and combo boxes. Each public property
 * looks its control up by the same id it was registered under. Loading the page runs the base
 * handling and then refreshes the controls from DataSource.Cache, while initialization only
 * refreshes the page summary state.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsDeviceIdentification
{
    internal class DeviceIdentificationDeviceRevisionsViewModel : PageViewModel
    {
        /// <summary>
        /// Each field supplies ids from a different parameter set. A getter must read from the same
        /// field as its matching Add call, since GetControlById is looked up by the id it is given.
        /// </summary>
        SimpleStandardParamIds physSimpleParamIds = ParameterIdsFactory.CreatePhysicalBlockSimpleParamIds();
        PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
        Ds32ParamIds physDs32ParamIds = ParameterIdsFactory.CreatePhysicalBlockDs32ParamIds();

        protected override void CreateControlData()
        {
            // StRev, Dev_Rev, Dev_Rev_Comp and DD_Revision are typed ReadonlyUInt16, unlike the
            // SoftwareRev and HardwareRev boxes, which are StringType.
            ControlData.Add(new TextBoxControlViewModel(physSimpleParamIds.StRev, TextBoxType.ReadonlyUInt16));
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.SoftwareRev, TextBoxType.StringType));
            ControlData.Add(new TextBoxControlViewModel(physAdditionalParamIds.HardwareRev, TextBoxType.StringType));
            // Combo boxes take only the parameter id, with no TextBoxType, and the choices they
            // offer are not set here.
            ControlData.Add(new ComboBoxControlViewModel(physDs32ParamIds.Profile));
            ControlData.Add(new ComboBoxControlViewModel(physDs32ParamIds.Profile_Revision));
            ControlData.Add(new TextBoxControlViewModel(physDs32ParamIds.Dev_Rev, TextBoxType.ReadonlyUInt16));
            ControlData.Add(new TextBoxControlViewModel(physDs32ParamIds.Dev_Rev_Comp, TextBoxType.ReadonlyUInt16));
            ControlData.Add(new TextBoxControlViewModel(physDs32ParamIds.DD_Revision, TextBoxType.ReadonlyUInt16));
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
        public TextBoxControlViewModel phys_st_rev {
            get { return GetControlById<TextBoxControlViewModel>(physSimpleParamIds.StRev); }
        } 
        public TextBoxControlViewModel phys_software_rev {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.SoftwareRev); }
        }
        public TextBoxControlViewModel phys_hardware_rev {
            get { return GetControlById<TextBoxControlViewModel>(physAdditionalParamIds.HardwareRev); }
        }
        public ComboBoxControlViewModel phys_blk_profile {
            get { return GetControlById<ComboBoxControlViewModel>(physDs32ParamIds.Profile); }
        }
        public ComboBoxControlViewModel phys_blk_profile_rev {
            get { return GetControlById<ComboBoxControlViewModel>(physDs32ParamIds.Profile_Revision); }
        }
        public TextBoxControlViewModel phys_blk_devrev {
            get { return GetControlById<TextBoxControlViewModel>(physDs32ParamIds.Dev_Rev); }
        }
        public TextBoxControlViewModel phys_blk_devrevcomp {
            get { return GetControlById<TextBoxControlViewModel>(physDs32ParamIds.Dev_Rev_Comp); }
        }
        public TextBoxControlViewModel phys_blk_dd_rev {
            get { return GetControlById<TextBoxControlViewModel>(physDs32ParamIds.DD_Revision); }
        }
    }
}
