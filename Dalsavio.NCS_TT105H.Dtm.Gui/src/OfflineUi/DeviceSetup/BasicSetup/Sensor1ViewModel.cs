/*
 * Backs the offline sensor 1 basic setup page. CreateControlData registers combo boxes for type,
 * wire connection and cold compensation, plus a cold-end preset text box, all under string literal
 * ids. It also registers upper and lower limit and minimum span text boxes under ids from a
 * DeviceVariable0ID instance. Each public property looks its control up by the id used there, so
 * the two places must change together. The controls read offline data when the page loads and
 * again on each offline data update event.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.MS0210.Dtm.Shared;
using Shared = Dalsavio.MS0210.Dtm.Shared;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
    internal class Sensor1ViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_type"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_wire_connection"));
            ControlData.Add(new ComboBoxControlViewModel("sensor_1_cold_compensate"));
            ControlData.Add(new TextBoxControlViewModel("sensor_1_rj_preset_value", TextBoxType.Real));
            // These three ids come from DV0, which the field initializer below creates before any
            // constructor body runs.
            ControlData.Add(new TextBoxControlViewModel(DV0._USL, TextBoxType.Real));
            ControlData.Add(new TextBoxControlViewModel(DV0._LSL, TextBoxType.Real));
            ControlData.Add(new TextBoxControlViewModel(DV0._MinimumSpan, TextBoxType.Real));
        }

        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID = new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();
        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID=new Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();

        private Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable0ID DV0 = new Shared.VariableID.StandardVariableID.CommonCommandVariableID.DeviceVariable0ID();
        protected override void CustomInitialize()
        {
            // Only the page summary state is refreshed here. Control values are read from offline
            // data in PageControlLoaded and in the event handler.
            RefreshPageSummaryState();
        }
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Runs after the base load handling, so the controls show the stored offline values
            // every time the page control is loaded.
            RefreshControlData(DataSource.Offline);
        }

        /// <summary>
        /// 传感器1类型控件
        /// </summary>
        public ComboBoxControlViewModel Sensor1Type
        {
            get { return GetControlById<ComboBoxControlViewModel>("sensor_1_type"); }
        }

        /// <summary>
        /// 传感器1接线方式控件
        /// </summary>
        public ComboBoxControlViewModel Sensor1WireConnect
        {
            get { return GetControlById<ComboBoxControlViewModel>("sensor_1_wire_connection"); }
        }

        /// <summary>
        /// 冷端补偿控件
        /// </summary>
        public ComboBoxControlViewModel Sensor1ColdCompensate
        {
            get { return GetControlById<ComboBoxControlViewModel>("sensor_1_cold_compensate"); }
        }

        /// <summary>
        /// 传感器1通道状态
        /// </summary>
        public ComboBoxControlViewModel Sensor1ChannelStatus
        {
            get { return GetControlById<ComboBoxControlViewModel>("sensor_1_channel_status"); }
        }

        /// <summary>
        /// 上限报警值
        /// </summary>
        public TextBoxControlViewModel Sensor1USL
        {
            // The USL, LSL and minimum span lookups reuse the DV0 ids from CreateControlData, so
            // changing one side alone breaks the match.
            get { return GetControlById<TextBoxControlViewModel>(DV0._USL); }
        }

        /// <summary>
        /// 下限报警值
        /// </summary>
        public TextBoxControlViewModel Sensor1LSL
        {
            get { return GetControlById<TextBoxControlViewModel>(DV0._LSL); }
        }
        /// <summary>
        /// 最小量程
        /// </summary>
        public TextBoxControlViewModel Sensor1MinSpan
        {
            get { return GetControlById<TextBoxControlViewModel>(DV0._MinimumSpan); }
        }

        /// <summary>
        /// 冷端预设温度值
        /// </summary>
        public TextBoxControlViewModel Sensor1RjPreserValue
        {
            // The literal must stay identical to the "sensor_1_rj_preset_value" id registered in
            // CreateControlData.
            get { return GetControlById<TextBoxControlViewModel>("sensor_1_rj_preset_value"); }
        }
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // A batch that holds several OfflineDataUpdateMessage entries refreshes once per
            // entry; any other message reaches only the base handler.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                OfflineDataUpdateMessage offlineDataUpdateMessage = eventMessage as OfflineDataUpdateMessage;
                if (offlineDataUpdateMessage != null)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
