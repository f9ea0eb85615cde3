/*
 * Defines the offline device-information page. CreateControlData registers one control view model
 * per device parameter, each keyed by a string id, and the typed properties below fetch those same
 * controls back by id through GetControlById. When the page control loads, and again whenever a
 * batch of DTM events contains an offline-data update, every control value is refreshed from
 * DataSource.CacheOrDevice. CustomInitialize only refreshes the page summary state.
 */
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;


namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup.DeviceInformation
{
    public class DeviceInformationViewModel : PageViewModel
    {
        #region  方法

        /// <summary>
        /// Each id string here is the key that a getter below passes to GetControlById, so renaming
        /// one side without the other breaks that lookup. The ids mix casing, such as "LongTag" and
        /// "Descriptor" beside "device_id", and must be copied exactly.
        /// </summary>
        protected override void CreateControlData()
        {
            //-------------------Page 控件Id----------------
            // 私有标志符分销商
            ControlData.Add(new ComboBoxControlViewModel("private_label_distributor"));
            // 设备类型
            ControlData.Add(new ComboBoxControlViewModel("device_type"));
            // 设备ID
            ControlData.Add(new TextBoxControlViewModel("device_id", TextBoxType.UnsignedInteger32));
            //配置修改计数器
            ControlData.Add(new TextBoxControlViewModel("config_change_counter", TextBoxType.UnsignedInteger16));
            // 位号
            ControlData.Add(new TextBoxControlViewModel("tag", TextBoxType.Text));
            // 长位号
            ControlData.Add(new TextBoxControlViewModel("LongTag", TextBoxType.Text));
            //日期
            ControlData.Add(new TextBoxControlViewModel("Date", TextBoxType.All));
            // 写保护
            ControlData.Add(new ComboBoxControlViewModel("write_protect"));
            //描述符
            ControlData.Add(new TextBoxControlViewModel("Descriptor", TextBoxType.Text));
            //信息
            ControlData.Add(new TextBoxControlViewModel("MessageString", TextBoxType.Text));
            //最终装配号
            ControlData.Add(new TextBoxControlViewModel("FinalAssemblyNumber", TextBoxType.UnsignedInteger32));
            //通用修订
            ControlData.Add(new TextBoxControlViewModel("universal_revision", TextBoxType.UnsignedInteger8));
            //现场设备修订
            ControlData.Add(new TextBoxControlViewModel("transmitter_revision", TextBoxType.UnsignedInteger8));
            //软件修订
            ControlData.Add(new TextBoxControlViewModel("software_revision", TextBoxType.UnsignedInteger8));
            //硬件修订
            ControlData.Add(new TextBoxControlViewModel("hardware_revision", TextBoxType.UnsignedInteger8));


        }

        /// <summary>
        /// 页面加载时，显示页面内容
        /// </summary>
        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            // The base load handling runs first, then every registered control is refreshed, with
            // the cache or the device as the source.
            base.PageControlLoaded();

            RefreshControlData(DataSource.CacheOrDevice);
        }
        #endregion



        //-------------------Page 获取控件----------------
        public ComboBoxControlViewModel private_label_distributor { get { return GetControlById<ComboBoxControlViewModel>("private_label_distributor"); } }
        public ComboBoxControlViewModel device_type { get { return GetControlById<ComboBoxControlViewModel>("device_type"); } }
        public TextBoxControlViewModel device_id { get { return GetControlById<TextBoxControlViewModel>("device_id"); } }
        public TextBoxControlViewModel config_change_counter { get { return GetControlById<TextBoxControlViewModel>("config_change_counter"); } }
        public TextBoxControlViewModel tag { get { return GetControlById<TextBoxControlViewModel>("tag"); } }
        /// <summary>
        /// The property is named longTag but looks up the id "LongTag"; only the id, not the
        /// property name, has to match the entry in CreateControlData.
        /// </summary>
        public TextBoxControlViewModel longTag { get { return GetControlById<TextBoxControlViewModel>("LongTag"); } }
        public TextBoxControlViewModel Date { get { return GetControlById<TextBoxControlViewModel>("Date"); } }
        public ComboBoxControlViewModel write_protect { get { return GetControlById<ComboBoxControlViewModel>("write_protect"); } }
        public TextBoxControlViewModel Descriptor { get { return GetControlById<TextBoxControlViewModel>("Descriptor"); } }
        public TextBoxControlViewModel MessageString { get { return GetControlById<TextBoxControlViewModel>("MessageString"); } }
        public TextBoxControlViewModel FinalAssemblyNumber { get { return GetControlById<TextBoxControlViewModel>("FinalAssemblyNumber"); } }
        public TextBoxControlViewModel universal_revision { get { return GetControlById<TextBoxControlViewModel>("universal_revision"); } }
        public TextBoxControlViewModel transmitter_revision { get { return GetControlById<TextBoxControlViewModel>("transmitter_revision"); } }
        public TextBoxControlViewModel software_revision { get { return GetControlById<TextBoxControlViewModel>("software_revision"); } }
        public TextBoxControlViewModel hardware_revision { get { return GetControlById<TextBoxControlViewModel>("hardware_revision"); } }

        #region 事件刷新

        protected override void HandleDtmSpecificEvent(Fdt.FdtList<Fdt.Dtm.DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            // The refresh runs once per OfflineDataUpdateMessage in the batch, so a batch holding
            // two such messages refreshes the page twice. Other message types get no handling here
            // beyond the base call above.
            foreach (var v in eventMessages)
            {
                //Offline数据更新
                if (v is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.CacheOrDevice);
                }
            }
        }

        #endregion
    }
}
