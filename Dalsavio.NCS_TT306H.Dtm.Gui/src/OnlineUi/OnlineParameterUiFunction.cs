/*
 * Hosts the online-parameter WPF control as a DTM user-interface function and passes the
 * framework's lifecycle callbacks to one view model. The view model is created in the constructor,
 * given the UI component in Initialize, set as the control's data context once the control loads,
 * and disposed in Close. If a method is still executing at close, the user is asked first:
 * declining throws, and accepting sends a terminate request before the close work runs.
 */
using System.Windows;
using Fdt;
using Fdt.Deployment;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Gui;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OnlineUi
{
    [DtmUserInterfaceFunctionControl(UiControlType.Wpf)]
    [DtmUserInterfaceFunction(Dtm.UiFrameName.OnlineParameters)]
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
            // The control is built once and then reused, so OnControlLoaded and later calls work
            // on the same instance.
            return _uiControl ?? (_uiControl = new OnlineParameterUi());
        }

        protected override UiOperationMode GetOperationMode()
        {
            // Every mode other than Online maps to Offline.
            return _viewModel.OperationMode == SydaRio.DtmManager.Gui.OperationMode.Online ? UiOperationMode.Online : UiOperationMode.Offline;
        }

        protected override void OnControlLoaded()
        {
            // The data context is set on the UI thread because WPF objects may only be touched by
            // the thread that owns them.
            this.RunOnUiThread(context => _uiControl.DataContext = _viewModel, "ControlLoaded");
        }

        protected override void Initialize(ManualDtmOperation operation, ProgressCallback progress)
        {
            _viewModel.Initialize(UserInterfaceFunctionComponent);
            // Completion is signalled synchronously, right after the view model has received the
            // UI component.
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

                var response = UserInterfaceFunctionComponent.FrameUi.ShowMessageBox(message, caption, MessageBoxButton.YesNo);
                if (response == MessageBoxResult.No)
                {
                    // If user presses No, do not close current UI
                    var cantCloseMessage = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_CanNotClose"));
                    // Throwing here stops Close before termination, cleanup or SetCompleted can
                    // run.
                    throw new FdtCannotCloseUiException(cantCloseMessage);
                }
                // The running method is stopped before the view model's close work and disposal
                // below.
                TerminateMethodExecution();
            }

            _viewModel.PerformCloseOperation(progress);
            _viewModel.Dispose();
            operation.SetCompleted();
        }

        private void TerminateMethodExecution()
        {
            // One request, aimed at the current invocation id, is wrapped in a list because
            // SendRequestMessages takes a collection.
            var requestMessage = new TerminateMethodExecutionRequest(_viewModel.InvokeId);

            var requests = new FdtList<DtmRequestMessage> {requestMessage};
            _viewModel.SendRequestMessages(requests);
        }
    }
}
