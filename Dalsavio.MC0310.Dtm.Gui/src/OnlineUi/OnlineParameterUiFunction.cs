/*
 * Wires the frame's user interface function to OnlineParameterUiViewModel, which is created
 * together with the function. The WPF control is made once and, when it loads, gets the view model
 * as DataContext on the UI thread. Initialize, Apply, Close, Help and custom actions are handed to
 * the view model. Closing while a method runs asks the user first, then closes and disposes the
 * view model.
 */
using System.Windows;
using Fdt;
using Fdt.Deployment;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using Dalsavio.G0310.Dtm.Shared;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi
{
    /// <summary>
    /// The online parameter editor (function 6): the page tree of the device, read on opening and
    /// written at once, with the method page. The DTM answers it with its OnlineUiMessageHandler.
    /// </summary>
    [DtmUserInterfaceFunction(Constants.OnlineParameterUiFunctionId)]
    [DtmUserInterfaceFunctionControl(UiControlType.WpfControl)]
    public class OnlineParameterUiFunction : UiFunctionBase
    {
        private readonly OnlineParameterUiViewModel _viewModel;
        private OnlineParameterUi _uiControl;

        public OnlineParameterUiFunction()
        {
            _viewModel = new OnlineParameterUiViewModel(this);
        }

        protected override object CreateControl()
        {
            // Creates the control on the first call and returns that same instance afterwards, so
            // OnControlLoaded sets DataContext on the control that was handed out.
            return _uiControl ?? (_uiControl = new OnlineParameterUi());
        }

        protected override UiOperationMode GetOperationMode()
        {
            // Only the view model's Online mode maps to UiOperationMode.Online; every other mode
            // reports Offline.
            return _viewModel.OperationMode == OperationMode.Online ? UiOperationMode.Online : UiOperationMode.Offline;
        }

        protected override void OnControlLoaded()
        {
            // DataContext is assigned on the UI thread, since a WPF control may only be touched
            // from the thread that owns it.
            this.RunOnUiThread(context => _uiControl.DataContext = _viewModel, "ControlLoaded");
        }

        protected override void Initialize(ManualDtmOperation operation, ProgressCallback progress)
        {
            // Initialization finishes synchronously: the operation is marked completed as soon as
            // the view model is set up.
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
        /// While a device method runs, the user decides: No keeps the editor open, Yes terminates
        /// the method first.
        /// </summary>
        protected override void Close(ManualDtmOperation operation, ProgressCallback progress)
        {
            if (_viewModel.IsExecutingMethod)
            {
                var caption = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_Caption"));
                var message = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_Message"));
                // Only a No answer aborts the close; any other result goes on to terminate the
                // method and close.
                if (UserInterfaceFunctionComponent.FrameUi.ShowMessageBox(message, caption, MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    throw new FdtCannotCloseUiException(_viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_CanNotClose")));
                }

                TerminateMethodExecution();
            }

            // The view model's close work runs before Dispose, and the operation is marked
            // completed only after both.
            _viewModel.PerformCloseOperation(progress);
            _viewModel.Dispose();
            operation.SetCompleted();
        }

        private void TerminateMethodExecution()
        {
            // The running method is identified by the view model's InvokeId.
            var requests = new FdtList<DtmRequestMessage> { new TerminateMethodExecutionRequest(_viewModel.InvokeId) };
            _viewModel.SendRequestMessages(requests);
        }
    }
}
