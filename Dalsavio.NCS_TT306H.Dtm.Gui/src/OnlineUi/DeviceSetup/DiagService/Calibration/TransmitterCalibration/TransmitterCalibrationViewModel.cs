/*
 * Runs the transmitter calibration page the same way as CalibrationViewModel. It adds no controls,
 * sets the summary state when initialized, reads everything from the device when the view loads,
 * and refreshes from the cache after each offline data update message.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows;
using System.Windows.Threading;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService;
using System.Security.Cryptography;
using System.Timers;
using System.Xml.Serialization;
using Timer = System.Threading.Timer;


namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.TransmitterCalibration
{
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

    class TransmitterCalibrationViewModel : PageViewModel
    {
        protected override void CreateControlData()
        {
        }

        protected override void CustomInitialize()
        {
            RefreshPageSummaryState();
        }

        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // Called after the base load handling, so the base class has finished its setup before
            // the device read starts.
            RefreshControlData(DataSource.Device);
        }

        // 用来更新界面上的设备信息的内容，相当于刷新。
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);

            //触发时间不确定
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                // 当参数在UI界面发生改变后发送消息使界面上由代码统一控制的元素进行刷新。
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    // Cache only; a message list with several update messages triggers several
                    // refreshes.
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
