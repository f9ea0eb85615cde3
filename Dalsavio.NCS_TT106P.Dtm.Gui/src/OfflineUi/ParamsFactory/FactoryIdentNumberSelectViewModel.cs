/*
 * Offers a factory page with a single combo box for the physical block's ident number selector
 * parameter. The control is added in CreateControlData under that parameter id and returned by
 * phys_ident_number through GetControlById with the same id, so both must keep using the one
 * field. Loading the page refreshes the control from DataSource.Cache after the base load
 * handling.
 */
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui.ViewModel;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds;
using Dalsavio.NCS_TT106P.Dtm.Shared.PaParameterIds.PhysicalBlock;

namespace Dalsavio.NCS_TT106P.Dtm.Gui.OfflineUi.ParamsFactory
{
    internal class FactoryIdentNumberSelectViewModel : PageViewModel
    {
        PhysAdditionalParamIds physAdditionalParamIds = ParameterIdsFactory.CreatePhysicalBlockAdditionalParamIds();
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel(physAdditionalParamIds.IdentNumberSelector));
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
        public ComboBoxControlViewModel phys_ident_number {
            get { return GetControlById<ComboBoxControlViewModel>(physAdditionalParamIds.IdentNumberSelector); }
        }
    }
}
