using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming.StandardCalibratePoint
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class Sensor1StandardCalibratePointViewModel : PageViewModel
    {
        PVID pvID = new PVID();
        SVID svID = new SVID();

        // This method is needed to create all local controls. These controls are linked to the dtmproxy and
        // are an easy way to communicate with the DTM instance attached to this page
        protected override void CreateControlData()
        {
            // These four ids are read back by the CP properties below, so renaming one means
            // renaming it in both places.
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_500R_value", TextBoxType.Float64));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_2000R_value", TextBoxType.Float64));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_4000R_value", TextBoxType.Float64));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_standard_100mv_value", TextBoxType.Float64));
        }

        protected override void CustomInitialize()
        {
            // Refreshes this page's summary state once, when the page is initialized.
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Each time the page is shown, the values are read from the connected device, not from
            // the offline data set.
            RefreshControlData(DataSource.Online);
        }
        public TextBoxControlViewModel CP500R => GetControlById<TextBoxControlViewModel>("sensor_1_standard_500R_value");
        public TextBoxControlViewModel CP2000R => GetControlById<TextBoxControlViewModel>("sensor_1_standard_2000R_value");
        public TextBoxControlViewModel CP4000R => GetControlById<TextBoxControlViewModel>("sensor_1_standard_4000R_value");
        public TextBoxControlViewModel CPMV => GetControlById<TextBoxControlViewModel>("sensor_1_standard_100mv_value");

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var message in eventMessages)
            {
                // Only offline data updates reload the controls here; all other messages are left
                // to the base handler.
                if (message is OfflineDataUpdateMessage)
                {
                    // When an update is detected to the instance attached to this page, the data needs to
                    // be updated. We tell the manager to update our data by calling the RefreshControlData
                    // Method and providing the source we want to use to feed the controls.
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
