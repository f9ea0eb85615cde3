using System.Threading;

using Fdt;
using Fdt.Deployment;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;

using SydaRio.DtmManager.Gui;
using SydaRio.DtmManager.Utils;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi
{
    /// <summary>
    /// Represents a custom user interface function within the Dtm framework, providing access to device configuration and information.
    /// </summary>
    [DtmUserInterfaceFunction(5)]
    [DtmUserInterfaceFunctionControl(UiControlType.Modeless)]
    public class OfflineParameterUiFunction : UiFunctionBase
    {
        private readonly OfflineParameterUiViewModel _viewModel;
        private OfflineParameterUi _uiControl;

        /// <summary>
        /// Initializes a new instance of the <see cref="OfflineParameterUiFunction"/> class and creates its view model.
        /// </summary>
        public OfflineParameterUiFunction()
        {
            _viewModel = new OfflineParameterUiViewModel(this);
        }

        /// <summary>
        /// Creates and returns the UI control for the function.
        /// </summary>
        protected override object CreateControl()
        {
            // Later code on this thread may read SynchronizationContext.Current. A default context
            // is installed only when none exists, so a context the frame already set is kept. A
            // default context runs posted work on the thread pool.
            if (SynchronizationContext.Current == null)
            {
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            }

            // The control is built once, and every later call returns the same instance, so the
            // DataContext set on load stays attached.
            if (_uiControl == null)
            {
                _uiControl = new OfflineParameterUi();
            }

            return _uiControl;
        }

        /// <summary>
        /// Gets the operation mode of the UI based on the data view model's mode.
        /// </summary>
        protected override UiOperationMode GetOperationMode()
        {
            // Any mode other than Online is reported as Offline, including the Offline mode the
            // view model is constructed with.
            return _viewModel.OperationMode == SydaRio.DtmManager.Gui.OperationMode.Online ? UiOperationMode.Online : UiOperationMode.Offline;
        }

        /// <summary>
        /// Handles the control loaded event by binding the view model to the UI control's data context.
        /// </summary>
        protected override void OnControlLoaded()
        {
            // This relies on CreateControl having run first, because _uiControl is null before
            // that.
            this.RunOnUiThread((_) => _uiControl.DataContext = _viewModel, "ControlLoaded");
        }

        /// <summary>
        /// Initializes the function by setting up the view model with the user interface function component.
        /// </summary>
        protected override void Initialize(ManualDtmOperation operation, ProgressCallback progress)
        {
            // The operation is marked complete only after the view model is initialized. An
            // exception here leaves it uncompleted.
            _viewModel.Initialize(UserInterfaceFunctionComponent);

            operation.SetCompleted();
        }

        /// <summary>
        /// Handles the apply operation by delegating to the view model.
        /// </summary>
        protected override void HandleApply()
        {
            _viewModel.HandleApply();
        }

        /// <summary>
        /// Handles the close operation by delegating to the view model.
        /// </summary>
        protected override void HandleClose()
        {
            _viewModel.HandleClose();
        }

        /// <summary>
        /// Handles the help operation by delegating to the view model.
        /// </summary>
        protected override void HandleHelp()
        {
            _viewModel.HandleHelp();
        }

        /// <summary>
        /// Handles the custom action by delegating to the view model.
        /// </summary>
        protected override void HandleCustomAction(int actionId)
        {
            _viewModel.HandleCustomAction(actionId);
        }

        /// <summary>
        /// Closes the function and disposes of the view model.
        /// </summary>
        protected override void Close(ManualDtmOperation operation, ProgressCallback progress)
        {
            // The close step runs while the view model is still alive, Dispose follows it, and
            // completion is signalled last.
            _viewModel.PerformCloseOperation(progress);

            _viewModel.Dispose();

            operation.SetCompleted();
        }
    }
}
