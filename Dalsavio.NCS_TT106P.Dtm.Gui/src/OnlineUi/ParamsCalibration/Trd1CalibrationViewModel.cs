/*
 * Backs a page with a single combo box for the Tt1CalUnit parameter. Initialization refreshes the
 * page summary state, and each page load runs the base handling before rereading that value from
 * the device.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.TransducerBlock;
using Dalsavio.NCS_TT106P.Dtm.Shared;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OnlineUi.ParamsCalibration
{
    internal class Trd1CalibrationViewModel : PageViewModel
    {
        private TransTemperatureParamIds transIds = ParameterIdsFactory.CreateTransducerBlockTemperatureParamIds();
        
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(transIds.Tt1CalUnit));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        /// <summary>
        /// Resolves through the same parameter id used in CreateControlData, so the two must name
        /// the same id.
        /// </summary>
        public ComboBoxControlViewModel trans1_TT_1_Cal_Unit { get { return GetControlById<ComboBoxControlViewModel>(transIds.Tt1CalUnit); } }
    }
}
