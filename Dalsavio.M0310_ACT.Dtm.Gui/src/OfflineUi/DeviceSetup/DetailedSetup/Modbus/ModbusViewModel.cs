/*
 * Backs a settings page that registers no parameter controls of its own; its only work is
 * refreshing the page summary state on initialization and requesting a device-sourced control
 * refresh each time the page control loads.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus
{
    internal class ModbusViewModel : PageViewModel
    {
        /// <summary>
        /// 初始化类。
        /// </summary>
        protected override void CreateControlData()
        {
        }
        /// <summary>
        /// 初始化一个类。
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }
        /// <summary>
        /// 页面控件载入。
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Device);
        }
    }
}
