using System;
using System.Windows.Threading;
using Fdt;
using Fdt.Dtm.CommonComponent.Infrastructure.DtmOperations;
using Fdt.Dtm.Ui;

namespace SydaRio.DtmManager.Gui
{
    /// <summary>
    /// Base of a DTM's user interface functions (the classes marked [DtmUserInterfaceFunction]):
    /// the frame drives it through IDtmUiFunction; a derived function gives its control, its
    /// operation mode and its view model's handling of the frame's buttons.
    /// </summary>
    public abstract class UiFunctionBase : IDtmUiFunction, IUiFunctionState
    {
        private readonly Dispatcher _dispatcher;
        private UiFunctionState _currentState = UiFunctionState.BusyWithWatchdog;

        protected UiFunctionBase()
        {
            _dispatcher = Dispatcher.CurrentDispatcher;
        }

        /// <summary>What the frame gave the function (set when it is initialised).</summary>
        public UserInterfaceFunctionComponent UserInterfaceFunctionComponent { get; private set; }

        public UiFunctionState CurrentState
        {
            get { return _currentState; }
        }

        /// <summary>The control the frame shows; the same one on every call.</summary>
        protected abstract object CreateControl();

        protected abstract UiOperationMode GetOperationMode();

        /// <summary>The frame has shown the control.</summary>
        protected abstract void OnControlLoaded();

        /// <summary>Sets the function up; completes the operation when done.</summary>
        protected abstract void Initialize(ManualDtmOperation operation, ProgressCallback progress);

        protected abstract void HandleApply();

        protected abstract void HandleClose();

        protected abstract void HandleHelp();

        protected abstract void HandleCustomAction(int actionId);

        /// <summary>Closes the function; completes the operation when done. FdtCannotCloseUiException keeps it open.</summary>
        protected abstract void Close(ManualDtmOperation operation, ProgressCallback progress);

        /// <summary>Runs the action on the thread of the function's control (at once when called there).</summary>
        protected void RunOnUiThread(Action<DtmOperationContext> action, string operationName)
        {
            var context = new DtmOperationContext(operationName, new DtmOperationCancellationToken());
            if (_dispatcher.CheckAccess())
            {
                action(context);
            }
            else
            {
                _dispatcher.Invoke(() => action(context));
            }
        }

        IAsyncResult IDtmUiFunction.BeginInitialize(UserInterfaceFunctionComponent component, AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            UserInterfaceFunctionComponent = component;
            var operation = new ManualDtmOperation(result =>
            {
                _currentState = UiFunctionState.Running;
                if (callback != null)
                {
                    callback(result);
                }
            }, asyncState);
            try
            {
                Initialize(operation, progressCallback);
            }
            catch (Exception exception)
            {
                operation.SetException(exception);
            }

            return operation;
        }

        void IDtmUiFunction.EndInitialize(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).End();
        }

        object IDtmUiFunction.GetControl()
        {
            return CreateControl();
        }

        void IDtmUiFunction.ControlLoaded()
        {
            OnControlLoaded();
        }

        UiOperationMode IDtmUiFunction.GetOperationMode()
        {
            return GetOperationMode();
        }

        void IDtmUiFunction.Apply()
        {
            HandleApply();
        }

        void IDtmUiFunction.CloseRequested()
        {
            HandleClose();
        }

        void IDtmUiFunction.Help()
        {
            HandleHelp();
        }

        void IDtmUiFunction.CustomAction(int actionId)
        {
            HandleCustomAction(actionId);
        }

        IAsyncResult IDtmUiFunction.BeginClose(AsyncCallback callback, ProgressCallback progressCallback, object asyncState)
        {
            var previousState = _currentState;
            _currentState = UiFunctionState.Stopping;
            var operation = new ManualDtmOperation(callback, asyncState);
            try
            {
                Close(operation, progressCallback);
            }
            catch (Exception exception)
            {
                // A function that refuses to close goes on working.
                _currentState = previousState;
                operation.SetException(exception);
            }

            return operation;
        }

        void IDtmUiFunction.EndClose(IAsyncResult asyncResult)
        {
            ((ManualDtmOperation)asyncResult).End();
        }
    }
}
