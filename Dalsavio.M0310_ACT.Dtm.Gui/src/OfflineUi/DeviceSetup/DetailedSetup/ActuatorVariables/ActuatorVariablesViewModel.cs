using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;



namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.ActuatorVariables
{
    /// <summary>
    /// Actuator variables page. It defines no controls, so ControlData stays empty and the summary
    /// refresh and offline reload below run over no controls.
    /// </summary>
    internal class ActuatorVariablesViewModel : PageViewModel
    {
        /// <summary>
        /// Used to define the available controls on the page.
        /// </summary>
        protected override void CreateControlData()
        {
        }

        /// <summary>
        /// This method can be overridden to execute code after the construction of the <see cref="ControlData"/>.
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        /// <summary>
        /// Called when all controls within the page are loaded.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }
    }
}
