/*
 * View model for the offline setup page of sensor 2. It has combo boxes for sensor type, wire
 * connection and cold-end compensation, plus Float text boxes for a preset value and for three
 * limits whose ids come from a DeviceVariable1ID instance. CreateControlData adds each control to
 * ControlData under an id, and a property reads it back through GetControlById with the same id.
 * The controls are refreshed from the offline source when the page loads and whenever an event
 * batch holds an OfflineDataUpdateMessage.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.Controls;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    internal class Sensor2ViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_type"));
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_wire_connection"));
            this.ControlData.Add(new ComboBoxControlViewModel("sensor_2_cold_compensate"));
            this.ControlData.Add(new TextBoxControlViewModel("sensor_2_rj_preset_value", TextBoxType.Float));
            // The three limit ids come from the DV1 field. C# runs instance field initializers
            // before any base constructor body, so DV1 is already set whenever this method is
            // called.
            this.ControlData.Add(new TextBoxControlViewModel(DV1._USL, TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel(DV1._LSL, TextBoxType.Float));
            this.ControlData.Add(new TextBoxControlViewModel(DV1._MinimumSpan, TextBoxType.Float));
        }
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }

        /// <summary>
        /// The base load handling runs before the controls are refreshed from offline data.
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            RefreshControlData(DataSource.Offline);
        }
        PVID pvID = new PVID();
        SVID svID = new SVID();
        /// <summary>
        /// The same DV1 instance supplies the ids for registration and for the Sensor2USL,
        /// Sensor2LSL and Sensor2MinSpan lookups, which keeps the two sides equal.
        /// </summary>
        DeviceVariable1ID DV1 = new DeviceVariable1ID();

        //获取传感器2的类型
        public ComboBoxControlViewModel Sensor2Type
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("sensor_2_type");
            }
        }

        //获取传感器2的接线方式
        public ComboBoxControlViewModel Sensor2WireConnect
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("sensor_2_wire_connection");
            }
        }

        //获取传感器2的冷端补偿状态
        public ComboBoxControlViewModel Sensor2ColdCompensate
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("sensor_2_cold_compensate");
            }
        }

        //获取传感器2的连接状态
        public ComboBoxControlViewModel Sensor2ChannelStatus
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("sensor_2_channel_status");
            }
        }

        //获取传感器2的测量上限值
        public TextBoxControlViewModel Sensor2USL
        {
            // The id comes from DV1._USL, not from a string literal, so it matches the text box
            // registered with that id in CreateControlData.
            get
            {
                return GetControlById<TextBoxControlViewModel>(DV1._USL);
            }
        }

        //获取传感器2的测量下限值
        public TextBoxControlViewModel Sensor2LSL
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(DV1._LSL);
            }
        }

        //获取传感器2的测量最小量程
        public TextBoxControlViewModel Sensor2MinSpan
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(DV1._MinimumSpan);
            }
        }

        //获取传感器2的冷端补偿基准值
        public TextBoxControlViewModel Sensor2RjPresetValue
        {
            // The string id must stay identical to the one used when the preset value text box is
            // registered.
            get
            {
                return GetControlById<TextBoxControlViewModel>("sensor_2_rj_preset_value");
            }
        }
        /// <summary>
        /// Each OfflineDataUpdateMessage in the batch triggers its own offline refresh, after the
        /// base handler has processed the batch. Other message types cause no refresh.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
