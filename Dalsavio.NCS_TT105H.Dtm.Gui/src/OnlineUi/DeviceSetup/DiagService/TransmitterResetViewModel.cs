/*
 * Backs the transmitter reset page, which has no parameter controls and only exposes three
 * commands. These restore default factory settings, restore factory settings, or save the current
 * settings as factory settings. Each command sends one ExecuteMethodRequest naming a method the
 * DTM runs on the device. All three are gated by the static Constants.bMethodFlg, which is shared
 * beyond this page, so while it is set none of them sends a request.
 */
using Fdt;
using Fdt.Dtm;
using Dalsavio.MS0210.Dtm.Shared;
using Dalsavio.MS0210.Dtm.Shared.Method;
using Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.Gui.ViewModel;
using SydaRio.DtmManager.ParameterExposure;
using System.Windows.Input;
using PVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.PVID;
using SVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.SVID;
using TVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.TVID;
using QVID = Dalsavio.MS0210.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID.QVID;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DiagService
{
    class TransmitterResetViewModel : PageViewModel
    {
        private PVID pvID = new PVID();

        /// <summary>
        /// The commands are created once so the view binds to fixed instances; each handler ignores
        /// its command parameter.
        /// </summary>
        public TransmitterResetViewModel()
        {
            RestoreToDefaultFactory = new RelayCommand(ExecuteRestoreToDefaultFactoryMethod);
            RestoreToFactory = new RelayCommand(ExecuteRestoreToFactoryMethod);
            SaveAsFactory = new RelayCommand(ExecuteSaveAsFactoryMethod);
        }

        protected override void CreateControlData()
        {
        }



        protected override void CustomInitialize()
        {
            // 刷新界面
            RefreshPageSummaryState();
        }
        public override void PageControlLoaded()
        {
            base.PageControlLoaded();

            // 从设备更新界面参数并显示
            RefreshControlData(DataSource.Device);
        }
        public ICommand RestoreToDefaultFactory { get; private set; }
        /// <summary>
        /// Guard, then set: if the shared flag is already raised, the click is dropped silently;
        /// otherwise the flag is raised before the request is built. This class never clears it, so
        /// afterwards all three reset commands here stay no-ops until something else resets the
        /// flag.
        /// </summary>
        private void ExecuteRestoreToDefaultFactoryMethod(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }

            Constants.bMethodFlg = true;
            // The method is named by its name in MethodNames, the one the DTM registers.
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), MethodNames.RestoreToDefaultFactoryMethod);

            // SendRequestMessages takes a batch, so the request goes in a one-element list, with
            // its invoke ID taken from GetInvokeId.
            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage> { executeMethodRequest };
            SendRequestMessages(requestMessages);
        }
        public ICommand RestoreToFactory { get; private set; }
        /// <summary>
        /// Same guard and flag as the default-factory handler; only the method name differs,
        /// selecting the restore-to-factory method.
        /// </summary>
        private void ExecuteRestoreToFactoryMethod(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }

            Constants.bMethodFlg = true;
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), MethodNames.RestoreToFactoryMethod);

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage> { executeMethodRequest };
            SendRequestMessages(requestMessages);
        }
        public ICommand SaveAsFactory { get; private set; }
        /// <summary>
        /// Same guard and flag again; this one selects the save-as-factory method.
        /// </summary>
        private void ExecuteSaveAsFactoryMethod(object param)
        {
            if (Constants.bMethodFlg)
            {
                return;
            }

            Constants.bMethodFlg = true;
            ExecuteMethodRequest executeMethodRequest = new ExecuteMethodRequest(GetInvokeId(), MethodNames.SaveAsFactoryMethod);

            FdtList<DtmRequestMessage> requestMessages = new FdtList<DtmRequestMessage> { executeMethodRequest };
            SendRequestMessages(requestMessages);
        }
        /// <summary>
        /// Base handling first, then one cache refresh for each offline-data update message in the
        /// batch; the page has no controls of its own to fill.
        /// </summary>
        protected override void HandleDtmSpecificEvent(FdtList<DtmEventMessage> eventMessages)
        {
            base.HandleDtmSpecificEvent(eventMessages);
            foreach (DtmEventMessage eventMessage in eventMessages)
            {
                if (eventMessage is OfflineDataUpdateMessage)
                {
                    RefreshControlData(DataSource.Cache);
                }
            }
        }
    }
}
