/*
 * Shows ten identification and revision parameters of the transducer block, taken from three id
 * sets: DS-32, simple standard and DS-37. It mirrors the physical block page control for control,
 * but uses transducer-block ids. CreateControlData registers one control per id, and each property
 * finds its control again by the same id. Values are read from the cache once each time the page
 * is loaded. No timer or event override exists here, so this class requests no later refresh
 * itself.
 */
using Dalsavio.NCS_TT106P.Dtm.Shared;

using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;

using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsMonitoring
{
    class DeviceStatusTransducerBlockViewModel : PageViewModel
    {
        /// <summary>
        /// These three factory-made id sets feed both CreateControlData and the getters; both must
        /// read the same fields, or a lookup will not find its control.
        /// </summary>
        Ds32ParamIds transDs32ParamIds = ParameterIdsFactory.CreateTransducerBlockDs32ParamIds();
        SimpleStandardParamIds transParamIds = ParameterIdsFactory.CreateTransducerBlockSimpleParamIds();
        Ds37ParamIds transDs37ParamIds = ParameterIdsFactory.CreateTransducerBlockDs37ParamIds();
        public DeviceStatusTransducerBlockViewModel()
        {
        }
        /// <summary>
        /// Three revision values and StRev use numeric text boxes, and the other six are combo
        /// boxes. Each getter asks for the same id and control type, so a type change here needs
        /// the matching getter changed too.
        /// </summary>
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(transDs32ParamIds.Block_Object));
            ControlData.Add(new ComboBoxControlViewModel(transDs32ParamIds.Parent_Class));
            ControlData.Add(new ComboBoxControlViewModel(transDs32ParamIds.Class));
            ControlData.Add(new TextBoxControlViewModel(transDs32ParamIds.Dev_Rev, TextBoxType.Numeric));
            ControlData.Add(new TextBoxControlViewModel(transDs32ParamIds.Dev_Rev_Comp, TextBoxType.Numeric));
            ControlData.Add(new TextBoxControlViewModel(transDs32ParamIds.DD_Revision, TextBoxType.Numeric));
            //profile
            ControlData.Add(new ComboBoxControlViewModel(transDs32ParamIds.Profile));
            ControlData.Add(new ComboBoxControlViewModel(transDs32ParamIds.Profile_Revision));
            //静态第一版本号
            ControlData.Add(new TextBoxControlViewModel(transParamIds.StRev, TextBoxType.Numeric));
            // 身份标识
            
            ControlData.Add(new ComboBoxControlViewModel(transDs37ParamIds.Actual));
        }

        /// <summary>
        /// Recomputes only the page summary state; no values are requested here.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            /* PageControlLoaded is called when the page is loaded */
            base.PageControlLoaded();

            // After the base handling, one cache read fills every control. Because nothing else
            // here reads again, the values shown stay as they are until the page is loaded again.
            RefreshControlData(DataSource.Cache);
        }

        /// <summary>
        /// The getters look up their control by id on every call instead of storing it, so each
        /// works only for an id that CreateControlData added.
        /// </summary>
        public ComboBoxControlViewModel trans_blk_object
        {
            get { return GetControlById<ComboBoxControlViewModel>(transDs32ParamIds.Block_Object); }
        }
        
        public ComboBoxControlViewModel trans_parent_class
        {
            get { return GetControlById<ComboBoxControlViewModel>(transDs32ParamIds.Parent_Class); }
        }

        public ComboBoxControlViewModel trans_class
        {
            get { return GetControlById<ComboBoxControlViewModel>(transDs32ParamIds.Class); }
        }

        public TextBoxControlViewModel trans_dev_rev
        {
            get { return GetControlById<TextBoxControlViewModel>(transDs32ParamIds.Dev_Rev); }
        }
        
        public TextBoxControlViewModel trans_dev_rev_comp
        {
            get { return GetControlById<TextBoxControlViewModel>(transDs32ParamIds.Dev_Rev_Comp); }
        }
        
        public TextBoxControlViewModel trans_dd_revision
        {
            get { return GetControlById<TextBoxControlViewModel>(transDs32ParamIds.DD_Revision); }
        }

        public ComboBoxControlViewModel trans_profile
        {
            get { return GetControlById<ComboBoxControlViewModel>(transDs32ParamIds.Profile); }
        }

        public ComboBoxControlViewModel trans_profile_revision
        {
            get { return GetControlById<ComboBoxControlViewModel>(transDs32ParamIds.Profile_Revision); }
        }

        public TextBoxControlViewModel trans_strev
        {
            get { return GetControlById<TextBoxControlViewModel>(transParamIds.StRev); }
        }

        public ComboBoxControlViewModel trans_actual
        {
            get { return GetControlById<ComboBoxControlViewModel>(transDs37ParamIds.Actual); }
        }
    }
}
