/*
 * Backs the device-information page, registering fifteen controls for identity, tag, date, write
 * protection, text and revision fields. Each control is created by string ID with a text-box type
 * that sets how it is edited or shown, for example read-only, date or version string. Public
 * properties return the same controls by those IDs for binding. Values are loaded from the offline
 * data source when the page controls finish loading and reloaded on each offline data update
 * message.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.DtmUiMessages;
using Fdt;
using Fdt.Dtm;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DeviceInformation
{
    /// <summary>
    /// 设备信息界面
    /// </summary>
    public class DeviceInformationViewModel : PageViewModel
    {
        /// <summary>
        /// 创建页面控件数据
        /// </summary>
        protected override void CreateControlData()
        {

            // Every ID added here is the key its property below passes to GetControlById, so the
            // strings must match exactly, including case.
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));//公有协议标准制造商

            ControlData.Add(new ComboBoxControlViewModel("device_type"));//厂商信息设备类型（用户自定义）
            // Device ID and final assembly number use TextBoxReadOnly, while the configuration
            // change counter uses TagReadOnly, so these three are display-only in different
            // styles.
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.TextBoxReadOnly));
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.TagReadOnly));
            // Tag, long tag, descriptor and message are single-line editable text fields.
            ControlData.Add(new TextBoxControlViewModel("tag", TextBoxType.SingleEditBox));
            ControlData.Add(new TextBoxControlViewModel("LongTag", TextBoxType.SingleEditBox));
            // The date uses its own DateEditBox type instead of a plain text box.
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.DateEditBox));
            // Write protection is a combo box, so its value is picked from a list rather than
            // typed.
            ControlData.Add(new ComboBoxControlViewModel("WriteProtect"));
            ControlData.Add(new TextBoxControlViewModel("Descriptor", TextBoxType.SingleEditBox));
            ControlData.Add(new TextBoxControlViewModel("MessageString", TextBoxType.SingleEditBox));
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.TextBoxReadOnly));
            // The four revision fields use the VersionString text-box type.
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.VersionString));//设备命令规范版本号
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.VersionString));//设备本体软件功能版本
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.VersionString));//设备嵌入式软件修订版本
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.VersionString));//硬件版本
            
        }

        /// <summary>
        /// 客户端界面子类初始化
        /// </summary>
        protected override void CustomInitialize()
        {
            //更新界面总状态
            RefreshPageSummaryState();
        }


        /// <summary>
        /// 界面初始化 应该是界面上的控件加载完成之后执行，而不是显示之前。
        /// </summary> 
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // The controls exist only after base.PageControlLoaded, so the offline values are
            // filled in after that call.
            RefreshControlData(DataSource.Offline);
        }


        //----------ui控件-------结尾为_UI--------


        //下拉框控件 私有制造商 设备类型

        /// <summary>
        /// 私有制造商
        /// </summary>
        public ComboBoxControlViewModel private_label_distributor
        {
            get { return GetControlById<ComboBoxControlViewModel>("private_label_distributor"); }
        }
        /// <summary>
        /// 设备类型
        /// </summary>
        public ComboBoxControlViewModel device_type
        {
            get { return GetControlById<ComboBoxControlViewModel>("device_type"); }
        }

        //文本框
        /// <summary>
        /// 设备ID
        /// </summary>
        public TextBoxControlViewModel device_id
        {
            get { return GetControlById<TextBoxControlViewModel>("device_id"); }
        }
        /// <summary>
        /// 配置变更计数
        /// </summary>
        public TextBoxControlViewModel config_change_counter
        {
            get { return GetControlById<TextBoxControlViewModel>("config_change_counter"); }
        }
        /// <summary>
        /// 标签
        /// </summary>
        public TextBoxControlViewModel tag
        {
            get { return GetControlById<TextBoxControlViewModel>("tag"); }
        }
        /// <summary>
        /// 长标签
        /// </summary>
        public TextBoxControlViewModel longTag
        {
            // The lookup key is "LongTag" with a capital L, as registered, even though the
            // property is named longTag.
            get { return GetControlById<TextBoxControlViewModel>("LongTag"); }
        }
        /// <summary>
        /// 日期
        /// </summary>
        public TextBoxControlViewModel Date
        {
            get { return GetControlById<TextBoxControlViewModel>("Date"); }
        }
        /// <summary>
        /// 是否锁定
        /// </summary>
        public ComboBoxControlViewModel WriteProtect
        {
            // Fetches the combo box registered as "WriteProtect".
            get { return GetControlById<ComboBoxControlViewModel>("WriteProtect"); }
        }
        /// <summary>
        /// 简单描述
        /// </summary>
        public TextBoxControlViewModel Descriptor
        {
            get { return GetControlById<TextBoxControlViewModel>("Descriptor"); }
        }
        /// <summary>
        /// 信息
        /// </summary>
        public TextBoxControlViewModel MessageString
        {
            get { return GetControlById<TextBoxControlViewModel>("MessageString"); }
        }
        /// <summary>
        /// 最终装配编号
        /// </summary>
        public TextBoxControlViewModel FinalAssemblyNumber
        {
            // Returns the read-only control registered as "FinalAssemblyNumber".
            get { return GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber"); }
        }
        /// <summary>
        /// 通用命令协议修订的主修订和次修订
        /// </summary>
        public TextBoxControlViewModel universal_revision
        {
            get { return GetControlById<TextBoxControlViewModel>("universal_revision"); }
        }
        /// <summary>
        /// 厂商特有命令协议
        /// </summary>
        public TextBoxControlViewModel transmitter_revision
        {
            get { return GetControlById<TextBoxControlViewModel>("transmitter_revision"); }
        }
        /// <summary>
        /// 设备嵌入式软件修订版本
        /// </summary>
        public TextBoxControlViewModel software_revision
        {
            get { return GetControlById<TextBoxControlViewModel>("software_revision"); }
        }
        /// <summary>
        /// 硬件修改版本显示
        /// </summary>
        public TextBoxControlViewModel hardware_revision
        {
            get { return GetControlById<TextBoxControlViewModel>("hardware_revision"); }
        }
        /// <summary>
        /// 事件订阅处理
        /// </summary>
        /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Base handling runs on the batch first; then each OfflineDataUpdateMessage triggers
            // one reload from offline data, and other messages cause none.
            foreach (DtmEventMessage dtmEventMessage in eventMessages)
            {
                if (dtmEventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
