/*
 * Shows ten identification and revision parameters of the physical block, taken from three id
 * sets: DS-32, simple standard and DS-37. CreateControlData registers one control per id, and each
 * property finds its control again by the same id. The page asks for values once per load, from
 * the cache. Unlike the general status page it has no timer and overrides no event handler, so the
 * only refresh it requests itself is the one on load.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared;

using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;

using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class DeviceStatusPhysicalBlockViewModel : PageViewModel
    {
        /// <summary>
        /// Both CreateControlData and the getters take ids from these three instances, so a lookup
        /// finds the control registered under the same id.
        /// </summary>
        Ds32ParamIds physDs32ParamIds = ParameterIdsFactory.CreatePhysicalBlockDs32ParamIds();
        SimpleStandardParamIds physParamIds = ParameterIdsFactory.CreatePhysicalBlockSimpleParamIds();
        Ds37ParamIds physDs37ParamIds = ParameterIdsFactory.CreatePhysicalBlockDs37ParamIds();
        public DeviceStatusPhysicalBlockViewModel()
        {
        }
        /// <summary>
        /// Four values (three revisions and StRev) use numeric text boxes; the rest are combo
        /// boxes. Each getter asks for the same id and control type, so a type change here needs
        /// the matching getter changed too.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(physDs32ParamIds.Block_Object));
            ControlData.Add(new ComboBoxControlViewModel(physDs32ParamIds.Parent_Class));
            ControlData.Add(new ComboBoxControlViewModel(physDs32ParamIds.Class));
            ControlData.Add(new TextBoxControlViewModel(physDs32ParamIds.Dev_Rev, TextBoxType.Numeric));
            ControlData.Add(new TextBoxControlViewModel(physDs32ParamIds.Dev_Rev_Comp, TextBoxType.Numeric));
            ControlData.Add(new TextBoxControlViewModel(physDs32ParamIds.DD_Revision, TextBoxType.Numeric));
            ControlData.Add(new ComboBoxControlViewModel(physDs32ParamIds.Profile));
            ControlData.Add(new ComboBoxControlViewModel(physDs32ParamIds.Profile_Revision));
            //静态第一版本号
            ControlData.Add(new TextBoxControlViewModel(physParamIds.StRev, TextBoxType.Numeric));
            // 身份标识
            ControlData.Add(new ComboBoxControlViewModel(physDs37ParamIds.Actual));
        }

        /// <summary>
        /// Recomputes only the page summary state; no values are read here.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            /* PageControlLoaded is called when the page is loaded */
            base.PageControlLoaded();
            // The base handling runs first, and then a single cache read fills all ten controls;
            // this read is repeated on each later load of the page.
            RefreshControlData(DataSource.Cache);
        }

        /// <summary>
        /// The getters look up their control by id on every call and store nothing, so they depend
        /// on CreateControlData having registered that id.
        /// </summary>
        public ComboBoxControlViewModel phys_blk_object
        {
            get { return GetControlById<ComboBoxControlViewModel>(physDs32ParamIds.Block_Object); }
        }

        public ComboBoxControlViewModel phys_parent_class
        {
            get { return GetControlById<ComboBoxControlViewModel>(physDs32ParamIds.Parent_Class); }
        }

        public ComboBoxControlViewModel phys_class
        {
            get { return GetControlById<ComboBoxControlViewModel>(physDs32ParamIds.Class); }
        }

        public TextBoxControlViewModel phys_dev_rev
        {
            get { return GetControlById<TextBoxControlViewModel>(physDs32ParamIds.Dev_Rev); }
        }

        public TextBoxControlViewModel phys_dev_rev_comp
        {
            get { return GetControlById<TextBoxControlViewModel>(physDs32ParamIds.Dev_Rev_Comp); }
        }

        public TextBoxControlViewModel phys_dd_revision
        {
            get { return GetControlById<TextBoxControlViewModel>(physDs32ParamIds.DD_Revision); }
        }

        public ComboBoxControlViewModel phys_profile
        {
            get { return GetControlById<ComboBoxControlViewModel>(physDs32ParamIds.Profile); }
        }

        public ComboBoxControlViewModel phys_profile_revision
        {
            get { return GetControlById<ComboBoxControlViewModel>(physDs32ParamIds.Profile_Revision); }
        }

        public TextBoxControlViewModel phys_strev
        {
            get { return GetControlById<TextBoxControlViewModel>(physParamIds.StRev); }
        }

        public ComboBoxControlViewModel phys_actual
        {
            get { return GetControlById<ComboBoxControlViewModel>(physDs37ParamIds.Actual); }
        }
    }
}
