/*
 * Backs a sensor 2 trimming page whose only registered control is a real-number text box for the
 * R0 value. Its data comes from the DTM cache when the view loads and again for each offline data
 * update message in an incoming event batch. One property returns a text box by the literal R0 id,
 * and the other by the id held in DV1._Value.
 */
using Fdt;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming
{
    internal class Sensor2TrimmingViewModel : PageViewModel
    {
        readonly PVID pvID = new PVID();
        readonly SVID svID = new SVID();
        readonly DeviceVariable1ID DV1 = new DeviceVariable1ID();
        public Sensor2TrimmingViewModel()
        {
        }

        protected override void CreateControlData()
        {
            // The id must match the string that the Sensor2R0 getter looks up.
            ControlData.Add(new TextBoxControlViewModel("sensor_2_R0_value",TextBoxType.numericReal));
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Unlike the LCD pages, which load from the device, this page reads from
            // DataSource.DtmCache on load. That is the same source its offline-update handler
            // uses.
            RefreshControlData(DataSource.DtmCache);
        }

        public TextBoxControlViewModel Sensor2
        {
            // The id comes from the DeviceVariable1ID instance rather than a literal, so this
            // getter follows whatever value that member holds.
            get { return GetControlById<TextBoxControlViewModel>(DV1._Value); }
        }

        public TextBoxControlViewModel Sensor2R0
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_2_R0_value"); }
        }

       
        protected override void HandleDtmSpecificEvent(FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var message in eventMessages)
            {
                var offlineDataUpdateMessage = message as OfflineDataUpdateMessage;
                // A null result from the as cast means some other message type, which is skipped.
                // An empty batch causes no refresh.
                if (offlineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.DtmCache);
                }
            }
        }
    }
}
