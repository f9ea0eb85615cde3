/*
 * Backs the output condition page. It exposes two text box getters whose ids come from the _Value
 * member of PVID and SVID instances rather than from string literals. Values are read from the
 * device on load. They are reread from the DTM when an offline data update event arrives.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.OutputCondition
{
    /// <summary>
    /// 根据DTM设计文档，Dtm.Gui项目中的一个页面对应生成一个ViewModel类。
    /// 本类中定义了页面中的各个控件和一些逻辑。
    /// </summary>
    /// <remarks>当设备操作命令的结果或通道内容改变时，自动用DTM事件通知UI刷新相应的数据显示。</remarks>
    class OutputConditionViewModel : PageViewModel
    {
        /// <summary>
        /// The pvID and svID instances supply the ids used by Pv_Value and Sv_Value. Replacing them
        /// changes which controls those getters look up.
        /// </summary>
        private PVID pvID = new PVID();
        private SVID svID = new SVID();

        /// <summary>
        /// （自动代码）创建需要的控件。
        /// </summary>
        protected override void CreateControlData()
        {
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
            RefreshControlData(DataSource.Device);
        }

        public TextBoxControlViewModel Pv_Value
        {
            get
            {
                // The id is read from pvID on every access, so it always reflects whatever _Value
                // holds on that instance at the time of the call.
                return GetControlById<TextBoxControlViewModel>(this.pvID._Value);
            }
        }
        public TextBoxControlViewModel Sv_Value
        {
            get
            {
                return GetControlById<TextBoxControlViewModel>(this.svID._Value);
            }
        }
        /// <summary>
        /// （自动代码）离线数据刷新代码。
        /// </summary>
        /// <param name="eventMessages">设备提醒内容。</param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            // The base handling comes first. A refresh from the DTM follows for each
            // OfflineDataUpdateMessage found in the batch.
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
