/*
 * Drives the offline temperature page with a single unit combo box whose id comes from a
 * DeviceVariable1ID instance. The page refreshes from the Device source on load, and for each
 * offline data update message after the base handler.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Temperature
{
    using Fdt.Dtm;
    using Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.Utils;

    internal class TemperatureViewModel : PageViewModel
    {
        /// <summary>
        /// Holds the id used both to register and to look up the unit control. Field initializers
        /// run before the base constructor, so it is set before any call made during construction.
        /// </summary>
        private DeviceVariable1ID dv1ID = new DeviceVariable1ID();

        protected override void CreateControlData()
        {
            this.ControlData.Add(new ComboBoxControlViewModel(dv1ID._Unit));
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }

        public ComboBoxControlViewModel Temperature_Unit_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>(dv1ID._Unit);
            }
        }

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage message in eventMessages)
            {
                if (message is SydaRio.DtmManager.DtmUiMessages.OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }
            }
        }
    }
}
