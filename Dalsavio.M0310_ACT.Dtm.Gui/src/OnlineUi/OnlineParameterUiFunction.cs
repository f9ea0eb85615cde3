/*
 * Provides a DTM user interface function that hosts an online parameter XAML control and passes
 * its work to a view model created along with it. The control is built lazily, and its DataContext
 * is set to the view model only once the control has loaded. Apply, close, help and custom action
 * events, initialization and the read/write operation mode all come from the view model. Closing
 * while a method executes asks the user first: refusal aborts the close, and consent sends a
 * terminate request before the view model is closed and disposed.
 */
using System.Threading;
using System.Windows;
using Fdt;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;
using Fdt.Deployment;
using Deployment = Fdt.Deployment;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Utils;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi
{
    [DtmUserInterfaceFunction(6)]
    [DtmUserInterfaceFunctionControl(Deployment.UiControlType.XamlControl)]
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
            // Installs a plain SynchronizationContext only if this thread has none; an existing
            // context is left in place.
            if (SynchronizationContext.Current == null)
            {
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            }

            // The first call creates the control, and later calls return the same cached instance.
            return _uiControl ?? (_uiControl = new OnlineParameterUi());
        }

        protected override UiOperationMode GetOperationMode()
        {
            // Only Online mode maps to a read operation; every other mode yields a write
            // operation.
            if (_viewModel.OperationMode == OperationMode.Online)
            {
                return UiOperationMode.ReadOperation;
            }

            return UiOperationMode.WriteOperation;
        }

        protected override void OnControlLoaded()
        {
            this.RunOnUiThread(context => _uiControl.DataContext = _viewModel, "ControlLoaded");
        }

        protected override void Initialize(ManualDtmOperation operation, ProgressCallback progress)
        {
            _viewModel.Initialize(UserInterfaceFunctionComponent);
            // Completes synchronously once the view model has the component.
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
                var message = _viewModel.TranslateToken(
                    new ResourceToken("", "CloseUiWithMethodExec_Message"));

                var answer = UserInterfaceFunctionComponent.FrameUi.ShowMessageBox(message, caption,
                    MessageBoxButton.YesNo);

                // Throwing aborts Close before PerformCloseOperation and Dispose run, so the view
                // model stays live and the method keeps running.
                if (answer == MessageBoxResult.No)
                {
                    var message2 = _viewModel.TranslateToken(new ResourceToken("", "CloseUiWithMethodExec_CanNotClose"));
                    throw new FdtCannotCloseUiException(message2);
                }
                else
                {
                    // 增加调用中止请求操作
                    TerminateMethodExecution();
                }
            }
            _viewModel.PerformCloseOperation(progress);
            _viewModel.Dispose();
            operation.SetCompleted();
        }

        private void TerminateMethodExecution()
        {
            // Targets the running method by the view model's InvokeId and sends the request as a
            // one-item list.
            TerminateMethodExecutionRequest terminateRequest = new TerminateMethodExecutionRequest(this._viewModel.InvokeId);
            FdtList<Fdt.Dtm.DtmRequestMessage> list = new FdtList<Fdt.Dtm.DtmRequestMessage>
            {
                terminateRequest
            };
            _viewModel.SendRequestMessages(list);
        }
    }
}
