/*
 * Backs the HART output page with two drop-down controls, one for the burst mode control code and
 * one for the burst command number. Each control is registered and looked up by the same string
 * id. Values come from the device when the page control loads. They come from the DTM data
 * whenever an offline data update event arrives.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition.HARTOutput
{
    /// <summary>
    /// 根据DTM设计文档，Dtm.Gui项目中的一个页面对应生成一个ViewModel类。
    /// 本类中定义了页面中的各个控件和一些逻辑。
    /// </summary>
    /// <remarks>当设备操作命令的结果或通道内容改变时，自动用DTM事件通知UI刷新相应的数据显示。</remarks>
    class HARTOutputViewModel : PageViewModel
    {
        private PVID pvID = new PVID();
        private SVID svID = new SVID();
        private TVID tvID = new TVID();
        private QVID qvID = new QVID();

        /// <summary>
        /// （自动代码）创建需要的控件。
        /// </summary>
        protected override void CreateControlData()
        {
            // Burst_Mode and Burst_Command fetch these controls by the same ids, so the strings
            // here and in the getters must stay identical.
            ControlData.Add(new ComboBoxControlViewModel("burst_mode_control_code"));
            ControlData.Add(new ComboBoxControlViewModel("burst_mode_command_number"));
        }

        /// <summary>
        /// （自动代码）自定义初始化代码。
        /// </summary>
        protected override void CustomInitialize()
        {
            this.RefreshPageSummaryState();
        }
        /// <summary>
        /// （自动代码）数据刷新代码。
        /// </summary>
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Base loading runs before the device read, matching the order used by the other
            // pages.
            RefreshControlData(DataSource.Device);
        }

        public ComboBoxControlViewModel Burst_Mode
        {
            get
            {
                // The property name Burst_Mode differs from the id burst_mode_control_code; only
                // the id string matters for the lookup.
                return GetControlById<ComboBoxControlViewModel>("burst_mode_control_code");
            }
        }
        public ComboBoxControlViewModel Burst_Command
        {
            get
            {
                return GetControlById<ComboBoxControlViewModel>("burst_mode_command_number");
            }
        }
        /// <summary>
        /// （自动代码）离线数据刷新代码。
        /// </summary>
        /// <param name="eventMessages">设备提醒内容。</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // Each OfflineDataUpdateMessage in the batch causes one refresh from the DTM, so
            // duplicates in one batch refresh more than once.
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    this.RefreshControlData(DataSource.Dtm);
                }
            }
        }
    }
}
