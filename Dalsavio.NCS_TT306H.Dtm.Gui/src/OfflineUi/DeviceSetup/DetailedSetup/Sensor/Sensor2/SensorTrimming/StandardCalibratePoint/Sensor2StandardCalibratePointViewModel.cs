/*
 * Backs the sensor 2 standard calibration point page with four real-number text boxes, for the
 * 500R, 2000R, 4000R and 100mv values, each registered under a sensor_2_standard_ id. Values come
 * from the DTM cache when the view loads and again for every offline data update message in an
 * incoming event batch. The CP properties return those boxes by the same ids, so an id renamed
 * here must also be renamed in its getter.
 */
using Fdt;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint
{
    internal class Sensor2StandardCalibratePointViewModel : PageViewModel
    {
        readonly PVID pvID = new PVID();
        readonly SVID svID = new SVID();
        protected override void CreateControlData()
        {
            // These ids are the keys that the CP500R, CP2000R, CP4000R and CPMV getters look up.
            // Each must stay unique and be spelled the same in both places.
            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_500R_value", TextBoxType.numericReal));
            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_2000R_value", TextBoxType.numericReal));
            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_4000R_value", TextBoxType.numericReal));
            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_100mv_value", TextBoxType.numericReal));
        }

        protected override void CustomInitialize()
        {

            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The page loads from the DTM cache, the same source the offline-update handler
            // refreshes from.
            RefreshControlData(DataSource.DtmCache);
        }

        public TextBoxControlViewModel CP500R
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_standard_500R_value"); }
        }
        public TextBoxControlViewModel CP2000R
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_standard_2000R_value"); }
        }
        public TextBoxControlViewModel CP4000R
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_standard_4000R_value"); }
        }
        public TextBoxControlViewModel CPMV
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_standard_100mv_value"); }
        }
        protected override void HandleDtmSpecificEvent(FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            // The base handler runs first, so the base handling of the batch is done before this
            // page refreshes its boxes.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var message in eventMessages)
            {
                var offlineDataUpdateMessage = message as OfflineDataUpdateMessage;
                // Non-matching messages cast to null and are skipped. Each match triggers a full
                // refresh, so a batch holding three refreshes three times.
                if (offlineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.DtmCache);
                }
            }
        }

    }
}
