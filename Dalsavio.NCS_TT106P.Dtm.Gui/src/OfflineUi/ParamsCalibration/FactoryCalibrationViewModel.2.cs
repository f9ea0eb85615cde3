/*
 * Backs the factory calibration page with three float text boxes keyed by transducer-block
 * temperature parameter ids. CreateControlData registers them, CustomInitialize refreshes the
 * summary state, and after base loading the page refreshes from local data. The public properties
 * fetch the same controls by those ids for binding.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsCalibration
{
    public class FactoryCalibrationViewModel : PageViewModel
    {
        /// <summary>
        /// One ids instance per view model supplies the keys used both by CreateControlData and by
        /// the property getters, so the two sides must name the same members.
        /// </summary>
        TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
        protected override void CreateControlData()
        {
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1Rtd500r, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1Rtd4000r, TextBoxType.Float));
            ControlData.Add(new TextBoxControlViewModel(transIds.Tt1Tc100mv, TextBoxType.Float));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            this.RefreshControlData(DataSource.Local);
        }

        #region 控件对象
        public TextBoxControlViewModel trans1_TT_1_rtd_500r => GetControlById<TextBoxControlViewModel>(transIds.Tt1Rtd500r);
        public TextBoxControlViewModel trans1_TT_1_rtd_4000r => GetControlById<TextBoxControlViewModel>(transIds.Tt1Rtd4000r);
        public TextBoxControlViewModel trans1_TT_1_tc_100mv=> GetControlById<TextBoxControlViewModel>(transIds.Tt1Tc100mv);
        #endregion
    }
}
