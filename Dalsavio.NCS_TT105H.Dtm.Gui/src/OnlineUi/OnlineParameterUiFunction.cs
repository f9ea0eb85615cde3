/*
 * Hosts the online parameter view inside a DTM user-interface function and hands nearly every
 * request to a single view model. The control is created lazily and bound to the view model once
 * loaded. Only the view model's ReadOnly mode makes the UI read-only. On close, a running method
 * makes the user choose. No keeps the UI open, and Yes terminates the method before the view model
 * closes and is disposed.
 */
using Fdt;
using Fdt.Datatypes;
using Fdt.Deployment;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;
using Dalsavio.MS0210.Dtm.Shared.Method;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Utils;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi
{
    [DtmUserInterfaceFunctionControl(UiControlType.Other)]
    [DtmUserInterfaceFunction(Dalsavio.MS0210.Dtm.Shared.Constants.OnlineParameterUiFunctionId)]
    public class OnlineParameterUiFunction : UiFunctionBase
    {
        /// <summary>
        /// Built in the constructor with this function as its owner, and used by every handler
        /// below.
        /// </summary>
        private readonly OnlineParameterUiViewModel _viewModel;
        private OnlineParameterUi _uiControl;

        public OnlineParameterUiFunction()
        {
            _viewModel = new OnlineParameterUiViewModel(this);
        }

        protected override object CreateControl()
        {
            // Creates the control only once, so later calls return the same instance that
            // OnControlLoaded binds.
            return _uiControl ?? (_uiControl = new OnlineParameterUi());
        }

        protected override UiOperationMode GetOperationMode()
        {
            if (_viewModel.OperationMode == OperationMode.ReadOnly)
            {
                return UiOperationMode.ReadOnly;
            }

            return UiOperationMode.Modifiable;
        }

        protected override void OnControlLoaded()
        {
            // The DataContext is assigned through RunOnUiThread because WPF controls may only be
            // changed on their own thread.
            this.RunOnUiThread(context => _uiControl.DataContext = _viewModel, "ControlLoaded");
        }

        protected override void Initialize(ManualDtmOperation operation, ProgressCallback progress)
        {
            _viewModel.Initialize(UserInterfaceFunctionComponent);
            // The operation completes synchronously once the view model is initialized with the
            // component.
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

        protected override void Close(ManualDtmOperation operation, ProgressCallback progress)
        {
            if (_viewModel.IsExecutingMethod)
            {
                var caption = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_Caption"));
                var message = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_Message"));
                var result = UserInterfaceFunctionComponent.FrameUi.ShowMessageBox(message, caption, System.Windows.MessageBoxButton.YesNo);
                if (result == System.Windows.MessageBoxResult.No)
                {
                    var notCloseMessage = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_CanNotClose"));
                    // Throwing aborts the close, so the view model is not closed or disposed.
                    throw new FdtCannotCloseUiException(notCloseMessage);
                }

                TerminateMethodExecution();
            }

            // Closing runs before Dispose, so the close operation still has a live view model.
            _viewModel.PerformCloseOperation(progress);
            _viewModel.Dispose();
            operation.SetCompleted();
        }

        private void TerminateMethodExecution()
        {
            // The request names the running execution by the view model's InvokeId and is sent as
            // a one-item list.
            var terminateMessage = new TerminateMethodExecutionRequest(_viewModel.InvokeId);
            var messages = new FdtList<DtmRequestMessage> { terminateMessage };
            _viewModel.SendRequestMessages(messages);
        }
    }
}
