using System.Windows;
using Fdt;
using Fdt.Deployment;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using Dalsavio.NCS_PT105IIH.Dtm.Shared;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// UI function 6, the online parameter editor. It forwards the host's lifecycle calls to the
    /// single view model created in the constructor.
    /// </summary>
    [DtmUserInterfaceFunction(Constants.OnlineParameterUiFunctionId)]
    [DtmUserInterfaceFunctionControl(UiControlType.Wpf)]
    public class OnlineParameterUiFunction : UiFunctionBase
    {
        private readonly OnlineParameterUiViewModel _viewModel;
        private OnlineParameterUi _uiControl;

        public OnlineParameterUiFunction()
        {
            _viewModel = new OnlineParameterUiViewModel(this);
        }

        /// <summary>
        /// The control is built on the first call and the same instance is returned afterwards.
        /// </summary>
        protected override object CreateControl()
        {
            return _uiControl ?? (_uiControl = new OnlineParameterUi());
        }

        protected override UiOperationMode GetOperationMode()
        {
            return _viewModel.OperationMode == OperationMode.Online ? UiOperationMode.Online : UiOperationMode.Offline;
        }

        /// <summary>
        /// DataContext is set on the UI thread that owns the control.
        /// </summary>
        protected override void OnControlLoaded()
        {
            this.RunOnUiThread(context => _uiControl.DataContext = _viewModel, "ControlLoaded");
        }

        protected override void Initialize(ManualDtmOperation operation, ProgressCallback progress)
        {
            _viewModel.Initialize(UserInterfaceFunctionComponent);
            operation.SetCompleted();
        }

        protected override void HandleApply()
        {
            _viewModel.HandleApply();
        }

        protected override void HandleClose()
        {
            _viewModel.HandleClose();
        }

        protected override void HandleHelp()
        {
            _viewModel.HandleHelp();
        }

        protected override void HandleCustomAction(int actionId)
        {
            _viewModel.HandleCustomAction(actionId);
        }

        /// <summary>
        /// A running device method is stopped before closing, once the user has confirmed it; No
        /// keeps the editor open and the method running.
        /// </summary>
        protected override void Close(ManualDtmOperation operation, ProgressCallback progress)
        {
            if (_viewModel.IsExecutingMethod)
            {
                var caption = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_Caption"));
                var message = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_Message"));

                var response = UserInterfaceFunctionComponent.FrameUi.ShowMessageBox(message, caption, MessageBoxButton.YesNo);
                if (response == MessageBoxResult.No)
                {
                    var cantCloseMessage = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_CanNotClose"));
                    throw new FdtCannotCloseUiException(cantCloseMessage);
                }

                TerminateMethodExecution();
            }

            _viewModel.PerformCloseOperation(progress);
            _viewModel.Dispose();
            operation.SetCompleted();
        }

        private void TerminateMethodExecution()
        {
            var requests = new FdtList<DtmRequestMessage> { new TerminateMethodExecutionRequest(_viewModel.InvokeId) };
            _viewModel.SendRequestMessages(requests);

            // The method's end event comes after this editor has stopped listening: the method
            // buttons of the next editor start again.
            Constants.bMethodFlg = false;
        }
    }
}
