/*
 * Offline parent page for output conditions that adds no controls of its own. At initialization it
 * refreshes the page summary state. On load it runs the base load step and then calls
 * RefreshControlData with DataSource.Offline.
 */
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    class OutputConditionViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
          

        }

        protected override void CustomInitialize()
        {
           RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }

    }
}
