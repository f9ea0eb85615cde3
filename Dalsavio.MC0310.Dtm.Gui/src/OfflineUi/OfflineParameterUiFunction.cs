using Fdt;
using Fdt.Deployment;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;
using SydaRio.DtmManager.Gui;
using Dalsavio.G0310.Dtm.Shared;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// The offline parameter editor (function 5): the page tree of the offline data set, shown as a
    /// WPF control. The DTM answers it with its OfflineUiMessageHandler.
    /// </summary>
    [DtmUserInterfaceFunction(Constants.OfflineParameterUiFunctionId)]
    [DtmUserInterfaceFunctionControl(UiControlType.WpfControl)]
    public class OfflineParameterUiFunction : UiFunctionBase
    {
        private readonly OfflineParameterUiViewModel _viewModel;
        private OfflineParameterUi _uiControl;

        public OfflineParameterUiFunction()
        {
            _viewModel = new OfflineParameterUiViewModel(this);
        }

        protected override object CreateControl()
        {
            // Built once; every later call returns the same control, so its DataContext stays set.
            if (_uiControl == null)
            {
                _uiControl = new OfflineParameterUi();
            }

            return _uiControl;
        }

        protected override UiOperationMode GetOperationMode()
        {
            return _viewModel.OperationMode == OperationMode.Online ? UiOperationMode.Online : UiOperationMode.Offline;
        }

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

        protected override void Close(ManualDtmOperation operation, ProgressCallback progress)
        {
            // The pages are unregistered while the view model still works; it is disposed after.
            _viewModel.PerformCloseOperation(progress);
            _viewModel.Dispose();
            operation.SetCompleted();
        }
    }
}
