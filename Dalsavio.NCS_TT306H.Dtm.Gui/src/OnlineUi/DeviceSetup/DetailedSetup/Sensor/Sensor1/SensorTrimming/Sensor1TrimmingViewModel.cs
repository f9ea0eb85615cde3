/*
 * A sensor 1 trimming page that shows two float text boxes, one keyed by device variable 0's value
 * id and one by the id "sensor_1_R0_value". Both are read from the device each time the page
 * loads. They are read again from memory whenever an offline data update event arrives.
 */
using System;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using StandardVariableID = Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming
{
    internal class Sensor1TrimmingViewModel : PageViewModel
    {
        private  StandardVariableID.UniversalCommandVariableID.PVID pvID = new StandardVariableID.UniversalCommandVariableID.PVID();

        StandardVariableID.UniversalCommandVariableID.SVID svID = new StandardVariableID.UniversalCommandVariableID.SVID();

        StandardVariableID.CommonCommandVariableID.DeviceVariable0ID DV0 = new StandardVariableID.CommonCommandVariableID.DeviceVariable0ID();

        public Sensor1TrimmingViewModel()
        {
        }

        protected override void CreateControlData()
        {
            // The Sensor1 property looks this control up through the same DV0._Value member, so
            // the id used here and the id in that lookup must change together.
            ControlData.Add(new TextBoxControlViewModel(DV0._Value, TextBoxType.Float));

            ControlData.Add(new TextBoxControlViewModel("sensor_1_R0_value", TextBoxType.Float));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // This page reads once per load and has no cyclic timer, so values shown here do not
            // update on their own while the page stays open.
            RefreshControlData(DataSource.Device);
        }

        public TextBoxControlViewModel Sensor1 => GetControlById<TextBoxControlViewModel>(DV0._Value);
        public TextBoxControlViewModel Sensor1R0 => GetControlById<TextBoxControlViewModel>("sensor_1_R0_value");

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                switch (eventMessage)
                {
                    // Only offline data updates cause a refresh here, and that refresh reads from
                    // memory, not from the device. A batch holding two such messages refreshes
                    // twice.
                    case OfflineDataUpdateMessage _:
                        RefreshControlData(DataSource.Memory);
                        break;
                }
            }
        }
    }
}
