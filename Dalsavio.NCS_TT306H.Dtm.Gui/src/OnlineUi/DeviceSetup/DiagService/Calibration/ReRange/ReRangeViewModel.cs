/*
 * Backs the re-range page, where one command asks the DTM to run the device method named
 * applied_rerangeMethod. Each run sends a single ExecuteMethodRequest tagged with a fresh invoke
 * id. Page data is read from the device whenever the page control loads, and from memory whenever
 * an offline data update event arrives.
 */
using System;
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows.Input;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.Calibration.ReRange
{
    internal class ReRangeViewModel : PageViewModel
    {
        public ReRangeViewModel()
        {
            // The command is built in the constructor so ApplyRerange already holds it when the
            // view binds; the handler ignores the parameter the view passes.
            ApplyRerange = new RelayCommand(ExecuteApplyRerangeMethod);

        }

        protected override void CreateControlData()
        {

        }

        protected override void CustomInitialize()
        {
            // Runs once at initialization to bring the page summary state up to date.
            RefreshPageSummaryState();
        }
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();
            // The base load step runs first, then the page is filled with values read from the
            // device, so every load shows current device data.
            RefreshControlData(DataSource.Device);
        }
        public ICommand ApplyRerange { get; private set; }
        private void ExecuteApplyRerangeMethod(object param)
        {
            // The invoke id tags this request; the string chooses the device method by name.
            var req = new ExecuteMethodRequest(this.GetInvokeId(), "applied_rerangeMethod");
            FdtList<DtmRequestMessage> reqMessages = new FdtList<DtmRequestMessage> { req };
            this.SendRequestMessages(reqMessages);
        }


        /// <summary>
        /// 特别注意！！！
        /// 在线和离线界面使用的命令可能有些许不同，追踪命令参数名称时要注意
        /// offlinedataupdatemessage为离线修改数据时触发的事件
        /// </summary>
        /// <param name="eventMessages"></param>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            // The base handler sees the whole batch first; each OfflineDataUpdateMessage then
            // reloads from memory, so two in one batch reload twice, and other messages get no
            // extra handling here.
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (var eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Memory);
                }
            }
        }
    }

}
