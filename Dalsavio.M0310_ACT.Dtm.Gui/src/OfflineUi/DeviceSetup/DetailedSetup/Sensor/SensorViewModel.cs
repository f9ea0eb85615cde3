/*
 * Backs the sensor page with one integer text box, max_num_device_variables, shown without a
 * suffix and exposed through the Max_num_device_variables property by id lookup. The value is
 * refreshed from the device when the page control loads, and again for each
 * OfflineDataUpdateMessage in a batch of DTM events, after the base handler has run.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor
{
    class SensorViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            // INT_NO_SUFFIX sets how the text box treats this value, and the id must stay equal to
            // the one the property below looks up.
            ControlData.Add(new TextBoxControlViewModel("max_num_device_variables", TextBoxType.INT_NO_SUFFIX));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            //do not delete: Request the device for current value
            RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
        }       

        #region Properties

        public TextBoxControlViewModel Max_num_device_variables => GetControlById<TextBoxControlViewModel>("max_num_device_variables");       

        #endregion

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(SydaRio.DtmManager.ParameterExposure.DataSource.Device);
                }
            }
        }
    }
}
