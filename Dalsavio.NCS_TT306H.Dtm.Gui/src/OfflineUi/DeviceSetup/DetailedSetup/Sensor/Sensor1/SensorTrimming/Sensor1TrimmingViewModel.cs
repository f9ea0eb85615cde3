/*
 * Backs a sensor 1 trimming page whose only registered control is a real-number text box for the
 * R0 value. Its data comes from the DTM cache when the view loads and again for each offline data
 * update message in an incoming event batch. One property returns a text box by the literal R0 id,
 * and the other by the id held in DV0._Value.
 */
using Fdt;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;


namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming
{
    internal class Sensor1TrimmingViewModel : PageViewModel
    {
        readonly PVID pvID = new PVID();
        readonly SVID svID = new SVID();
        readonly DeviceVariable0ID DV0 = new DeviceVariable0ID();
        public Sensor1TrimmingViewModel()
        {
        }

        protected override void CreateControlData()
        {
            // The id must match the string that the Sensor1R0 getter looks up.
            ControlData.Add(new TextBoxControlViewModel("sensor_1_R0_value", TextBoxType.numericReal));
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

        public TextBoxControlViewModel Sensor1
        {
            // The id comes from the DeviceVariable0ID instance rather than a literal, so this
            // getter follows whatever value that member holds.
            get { return GetControlById<TextBoxControlViewModel>(DV0._Value); }
        }

        public TextBoxControlViewModel Sensor1R0
        {
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_R0_value"); }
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
