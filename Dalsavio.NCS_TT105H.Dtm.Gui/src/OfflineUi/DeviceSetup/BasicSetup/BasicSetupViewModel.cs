/*
 * Backs the basic-setup page, which registers no controls of its own. Its summary state is
 * refreshed at initialization, and control values are reloaded from the offline data source once
 * the page controls have loaded and again whenever an offline data update message arrives.
 */
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using SydaRio.DtmManager.Gui;
using Fdt;
using Fdt.Dtm;

using SydaRio.DtmManager.DtmUiMessages;
using System.Windows.Controls;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.BasicSetup
{
    /// <summary>
    /// 基本设置界面
    /// </summary>
    internal class BasicSetupViewModel : PageViewModel
    {
        Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID pvID = new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID();

        Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID svID = new Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID();

        /// <summary>
        /// 创建页面控件数据
        /// </summary>
        protected override void CreateControlData()
        {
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

            // Runs after the base loading step so the page's controls are present before values
            // are pushed into them. Values come from the offline data set, not from the device.
            RefreshControlData(DataSource.Offline);

        }

        /// <summary>
        /// 事件订阅处理
        /// </summary>
        /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {

            // The base handler sees the whole batch first, so whatever it does with these messages
            // happens before this page's reload.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage dtmEventMessage in eventMessages)
            {
                // Only offline update messages trigger a reload. A batch holding two of them
                // reloads twice, and an empty batch reloads nothing.
                if (dtmEventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Offline);
                }
            }
        }
    }
}
