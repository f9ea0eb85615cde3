/*
 * A sensor 2 trimming page that shows two float text boxes, one keyed by device variable 1's value
 * id and one by the id "sensor_2_R0_value". Both are read from the device on each page load and
 * read again from memory on each offline data update event.
 */
using System;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using StandardVariableID = Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming
{
    internal class Sensor2TrimmingViewModel : PageViewModel
    {
        private  StandardVariableID.UniversalCommandVariableID.PVID pvID = new StandardVariableID.UniversalCommandVariableID.PVID();

        StandardVariableID.UniversalCommandVariableID.SVID svID = new StandardVariableID.UniversalCommandVariableID.SVID();

        StandardVariableID.CommonCommandVariableID.DeviceVariable1ID DV1 = new StandardVariableID.CommonCommandVariableID.DeviceVariable1ID();

        public Sensor2TrimmingViewModel()
        {
        }

        protected override void CreateControlData()
        {
            // The Sensor2 property finds this control through the same DV1._Value member. If this
            // id changes, that lookup has to change too.
            ControlData.Add(new TextBoxControlViewModel(DV1._Value, TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel("sensor_2_R0_value", TextBoxType.Float));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // This is a single device read per load. No timer keeps these values current, unlike
            // the cyclic reading on the main sensor 2 page.
            RefreshControlData(DataSource.Device);
        }

        public TextBoxControlViewModel Sensor2 => GetControlById<TextBoxControlViewModel>(DV1._Value);
        public TextBoxControlViewModel Sensor2R0 => GetControlById<TextBoxControlViewModel>("sensor_2_R0_value");

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                switch (eventMessage)
                {
                    // Other event types go only to the base handler above. Each offline update
                    // message in the batch triggers its own refresh from memory.
                    case OfflineDataUpdateMessage _:
                        RefreshControlData(DataSource.Memory);
                        break;
                }
            }
        }
    }
}
