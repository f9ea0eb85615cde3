/*
 * A sensor 2 standard calibration point page with four float text boxes, one for each of the 500R,
 * 2000R, 4000R and 100mv points, keyed by literal ids. Loading the page reads all four from the
 * device, and an offline data update reloads them from memory. Each property finds its control by
 * the same literal id that CreateControlData used, so a renamed id has to be changed in both
 * places.
 */
using System;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using StandardVariableID = Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint
{
    internal class Sensor2StandardCalibratePointViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            // The controls are added in the order 500R, 2000R, 4000R, 100mv. Lookups go by id, not
            // by position, so reordering these lines leaves the properties working.
            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_500R_value", TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_2000R_value", TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_4000R_value", TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel("sensor_2_standard_100mv_value", TextBoxType.Float));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The page reads once per load. It has no timer, so values read from the device stay
            // unchanged while the page is open.
            RefreshControlData(DataSource.Device);
        }

        public TextBoxControlViewModel CP500R => GetControlById<TextBoxControlViewModel>("sensor_2_standard_500R_value");

        public TextBoxControlViewModel CP2000R => GetControlById<TextBoxControlViewModel>("sensor_2_standard_2000R_value");

        public TextBoxControlViewModel CP4000R => GetControlById<TextBoxControlViewModel>("sensor_2_standard_4000R_value");

        public TextBoxControlViewModel CPMV => GetControlById<TextBoxControlViewModel>("sensor_2_standard_100mv_value");

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                switch (eventMessage)
                {
                    case OfflineDataUpdateMessage _:
                        // Only OfflineDataUpdateMessage triggers this refresh, and it reads from
                        // memory, not from the device.
                        RefreshControlData(DataSource.Memory);
                        break;
                }
            }
        }

        StandardVariableID.UniversalCommandVariableID.PVID pvID = new StandardVariableID.UniversalCommandVariableID.PVID();

        StandardVariableID.UniversalCommandVariableID.SVID svID = new StandardVariableID.UniversalCommandVariableID.SVID();
    }
}
