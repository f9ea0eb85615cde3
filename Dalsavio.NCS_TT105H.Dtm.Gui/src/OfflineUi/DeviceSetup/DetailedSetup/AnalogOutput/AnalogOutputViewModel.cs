/*
 * Backs the analog-output page with one combo box for the alarm code and two numeric-validated
 * text boxes for the high and low alarm currents. The controls are registered by string ID in
 * CreateControlData, and the public properties fetch them back by that same ID for binding. Values
 * are loaded from offline data when the page controls finish loading and again on every offline
 * data update message.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui;
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.AnalogOutput
{
    /// <summary>
    /// 模拟量输出界面
    /// </summary>
    internal class AnalogOutputViewModel : PageViewModel
    {
        Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID = new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();

        Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID = new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();

        /// <summary>
        /// 构造方法
        /// </summary>
        public AnalogOutputViewModel()
        {
        }

        /// <summary>
        /// 客户端参数实体初始化
        /// </summary>
        protected override void CreateControlData()
        {
            // Each ID registered here is the key the matching property below passes to
            // GetControlById, so renaming one side without the other breaks that property's
            // lookup.
            ControlData.Add(new ComboBoxControlViewModel("alarm_code"));


            // NumericValidatedEditBox marks the two current-alarm fields as numeric entries,
            // unlike the plain text boxes used elsewhere.
            ControlData.Add(new TextBoxControlViewModel("high_current_alarm_value", TextBoxType.NumericValidatedEditBox));

            ControlData.Add(new TextBoxControlViewModel("low_current_alarm_value", TextBoxType.NumericValidatedEditBox));


        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        protected override void CustomInitialize()
        {
            //更新界面总状态
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // Called after base.PageControlLoaded so the registered controls exist before they are
            // filled from the offline data set.
            RefreshControlData(DataSource.Offline);

        }

        //----------ui控件-------结尾为_UI--------

        /// <summary>
        /// PV模拟量输出警报
        /// </summary>
        public ComboBoxControlViewModel Pv_loop_alarm_code
        {
            // Looks up by the "alarm_code" ID registered above; the property name differs from the
            // ID, so the ID string is what must stay in sync.
            get { return GetControlById<ComboBoxControlViewModel>("alarm_code"); }
        }

        //文本框
        /// <summary>
        /// 高位警告报警电流
        /// </summary>
        public TextBoxControlViewModel HighAlarmCurrent_UI
        {
            // The "high_current_alarm_value" ID must match the one added in CreateControlData.
            get { return GetControlById<TextBoxControlViewModel>("high_current_alarm_value"); }
        }

        /// <summary>
        /// 低位警告报警电流
        /// </summary>
        public TextBoxControlViewModel LowAlarmCurrent_UI
        {
            get { return GetControlById<TextBoxControlViewModel>("low_current_alarm_value"); }
        }

        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage dtmEventMessage in eventMessages)
            {
                // Reloads from offline data once per OfflineDataUpdateMessage in the batch; other
                // message types only reach the base handler.
                if (dtmEventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);;
                }
            }
        }
    }
}
