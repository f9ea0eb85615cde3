/*
 * A parent Modbus page that registers no controls of its own and refreshes from Device on every
 * load, with no separate first-load File read and no event handling of its own.
 */
using SydaRio.DtmManager.Gui.ViewModel;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus
{
    class ModbusViewModel : PageViewModel
    {
        #region Protected Methods

        /// <summary>
        /// Left empty, so this page contributes no controls to ControlData.
        /// </summary>
        protected override void CreateControlData()
        {
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        #endregion Protected Methods

        #region Page Navigation Methods

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        #endregion Page Navigation Methods
    }
}
