/*
 * Drives the offline LCD setup page through two combo box controls registered under the ids
 * LcdDisType and LcdEnCode. Control data is pulled from the DeviceRead source when the page
 * control loads. It is pulled from the Device source whenever an offline data update message
 * arrives. The two properties hand the registered controls to the view by id.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.LcdSetup
{
    using Fdt.Dtm;
    using SydaRio.DtmManager.Gui.ViewModel;
    using SydaRio.DtmManager.Utils;

    internal class LcdSetupViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            this.ControlData.Add(new ComboBoxControlViewModel("LcdDisType"));
            this.ControlData.Add(new ComboBoxControlViewModel("LcdEnCode"));
        }

        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            this.RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.DeviceRead);
        }

        public ComboBoxControlViewModel LcdDisType_OffL_Ui
        {
            get
            {
                // The id must stay identical to the one registered in CreateControlData, because
                // both properties find their control by that string alone.
                return this.GetControlById<ComboBoxControlViewModel>("LcdDisType");
            }
        }

        public ComboBoxControlViewModel LcdEnCode_OffL_Ui
        {
            get
            {
                return this.GetControlById<ComboBoxControlViewModel>("LcdEnCode");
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
