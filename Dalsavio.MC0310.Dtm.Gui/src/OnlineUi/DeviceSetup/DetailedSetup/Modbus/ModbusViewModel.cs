/*
 * Modbus group page of the online device setup. It holds no controls of its own, and each time it
 * loads it runs the base handling and then refreshes from the device.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus
{
    internal class ModbusViewModel : PageViewModel
    {
        /// <summary>
        /// Adds no controls, so the page carries no parameters of its own.
        /// </summary>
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
            RefreshControlData(DataSource.Device);
        }
    }
}
