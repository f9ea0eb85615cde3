/*
 * Runs a transmitter reset page with three commands. Each command sends one ExecuteMethodRequest
 * naming a device method: RestoreToDefaultFactoryMethod, RestoreToFactoryMethod or
 * SaveAsFactoryMethod. The page adds no controls, sets its summary state when initialized, reads
 * from the device on load, and rereads from the cache after offline data updates.
 */
using Fdt;
using Fdt.Dtm;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows;
using System.Windows.Input;
using Dalsavio.NCS_TT306H.Dtm.Shared;
using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID;
using Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService;
using System.Linq;
using System.Security.Cryptography;
using System.Timers;
using System.Xml.Serialization;
using Timer = System.Threading.Timer;


namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
    using Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;

    class TransmitterResetViewModel : PageViewModel
    {
        PVID pvID = new PVID();

        public TransmitterResetViewModel()
        {
            // The commands are built once here, and their properties have private setters, so
            // bound buttons always use these instances.
            RestoreToDefaultFactory = new RelayCommand(ExecuteRestoreToDefaultFactoryMethod);
            RestoreToFactory = new RelayCommand(ExecuteRestoreToFactoryMethod);
            SaveAsFactory = new RelayCommand(ExecuteSaveAsFactoryMethod);
        }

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
            // Refresh all data from the device
            RefreshControlData(DataSource.Device);
        }

        #region 恢复为出厂默认设置

        public ICommand RestoreToDefaultFactory { get; private set; }

        private void ExecuteRestoreToDefaultFactoryMethod(object param)
        {
            // Sends the request straight away with no confirmation step; each click gets a new
            // invoke id from GetInvokeId.
            SendRequestMessages(new FdtList<DtmRequestMessage>() { new Shared.Method.ExecuteMethodRequest(GetInvokeId(), "RestoreToDefaultFactoryMethod") });
        }

        #endregion

        #region 恢复为用户设置

        public ICommand RestoreToFactory { get; private set; }

        private void ExecuteRestoreToFactoryMethod(object param)
        {
            // Same pattern as above, but names RestoreToFactoryMethod.
            SendRequestMessages(new FdtList<DtmRequestMessage>() { new Shared.Method.ExecuteMethodRequest(GetInvokeId(), "RestoreToFactoryMethod") });
        }

        #endregion

        #region 设为出厂设置

        public ICommand SaveAsFactory { get; private set; }

        private void ExecuteSaveAsFactoryMethod(object param)
        {
            // Same pattern again, naming SaveAsFactoryMethod.
            SendRequestMessages(new FdtList<DtmRequestMessage>() { new Shared.Method.ExecuteMethodRequest(GetInvokeId(), "SaveAsFactoryMethod") });
        }

        #endregion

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
                    // Rereads from the cache once for each offline data update message in the
                    // list.
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
