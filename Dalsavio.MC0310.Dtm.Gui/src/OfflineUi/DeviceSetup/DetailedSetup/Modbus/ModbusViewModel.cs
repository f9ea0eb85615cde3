/*
 * Offline detailed-setup page for Modbus that adds no controls to ControlData. At initialization
 * it refreshes the page summary state. On load it runs the base load step first and then calls
 * RefreshControlData with DataSource.Offline.
 */
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus
{
    class ModbusViewModel : PageViewModel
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
