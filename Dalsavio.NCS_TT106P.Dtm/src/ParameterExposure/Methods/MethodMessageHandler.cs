using System;
using System.Globalization;
using System.Linq;
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    
    /// <summary>
    /// Delegates request from Werkzeug to appropriate methods.
    /// All method calls need to pass the message handler first before forwarding to the method.
    /// Must be disposed, see class SydaRio.DtmManager.FdtIntegration.DtmMessageHandlerHelper for more details.
    /// </summary>
    internal class MethodMessageHandler : IDisposable, IMethodEnvironment
    {
        #region Private members

        private readonly DeviceModelBase _deviceModel;
        private readonly CultureInfo _currentUiCulture;

        /// <summary>
        /// List of methods storage.
        /// This avoids the need to instantiate the methods often.
        /// </summary>
        private System.Collections.Generic.List<IMethod> _methodsStore;
        private IMethod _currentExecutionMethod;
        private readonly object _executionLock = new object();
        #endregion

        #region Construction and destruction

        public MethodMessageHandler(DeviceModelBase deviceModel, CultureInfo currentUiCulture)
        {
            _deviceModel = deviceModel;
            _currentUiCulture = currentUiCulture;

            InitializeMethodsStore();
        }
        #endregion

        #region Public API

        /// <summary>
        /// Tells, if the given message contains a message for a Method.
        /// </summary>
        /// <param name="request">Message to be tested.</param>
        /// <returns>True, if the given message contains a message for a Method.</returns>
        public bool IsMethodRequestMessage(DtmRequestMessage request)
        {
            if (request is ExecuteMethodRequest)
                return true;
            else if (request is TerminateMethodExecutionRequest)
                return true;
            else if (request is MethodUserInputRequestBase)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Handles a Message containg information about a method.
        /// Check for a Method message using IsMethodRequestMessage before calling HandleMethodRequestMessage.
        /// </summary>
        /// <param name="request">Request message with request information.</param>
        /// <returns>Response assoiciated with the request message.</returns>
        public DtmResponseMessage HandleMethodRequestMessage(DtmRequestMessage request)
        {
            if (request is ExecuteMethodRequest)
            {
                var executeMethodRequest = (ExecuteMethodRequest) request;
                return this.HandleExecuteMethodRequest(executeMethodRequest);
            }
            else if (request is TerminateMethodExecutionRequest)
            {
                // Termination is only a request: the response returns at once, while the method
                // thread ends on its own.
                if (this._currentExecutionMethod != null)
                    this._currentExecutionMethod.Cancel();

                return new TerminateMethodExecutionResponse();
            }
            else if (this._currentExecutionMethod != null)
            {
                // User input requests go to the method that is currently executing. If none is
                // running, the error branch below throws.
                return this._currentExecutionMethod.ProcessUserInputRequest((MethodUserInputRequestBase) request);
            }
            else
            {
                throw new FdtOperationFailedException(
                    string.Format("Currently no method is under execution. Can't process UI request '{0}'.",
                        request.GetType().AssemblyQualifiedName));
            }
        }

        /// <summary>
        /// Returns a method to execute being identified by it's name.
        /// </summary>
        /// <param name="methodName">Name of the method to be returned.</param>
        /// <returns>Method with the provided name.</returns>
        public IMethod GetMethod(string methodName)
        {
            // The name match ignores case and returns the first match, or null if no method has
            // that name.
            return _methodsStore
                .FirstOrDefault(
                    method => { return method.Name.Equals(methodName, StringComparison.OrdinalIgnoreCase); });
        }

        #region IDisposable implementation

        private bool _disposed;
        /// <summary>
        /// Disposes the instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// Disposes the instance in virtual fashion.
        /// </summary>
        /// <param name="disposing">Indicates, if the dispose action was invoked directly.</param>
        protected void Dispose(bool disposing)
        {
            if (_disposed == true)
                return;

            if (disposing == true)
            {
                // Only methods that implement IDisposable are disposed; the rest are skipped.
                foreach (var method in this._methodsStore)
                {
                    var disposableMethod = method as IDisposable;
                    if (disposableMethod != null)
                        disposableMethod.Dispose();
                }
            }

            _disposed = true;
        }
        #endregion

        #endregion

        #region Private members

        /// <summary>
        /// Handles a message to execute a method.
        /// </summary>
        /// <param name="executeMethodRequest">The Message requesting the execution of a method.</param>
        /// <returns>Response confirming that the method execution was started.</returns>
        private ExecuteMethodResponse HandleExecuteMethodRequest(ExecuteMethodRequest executeMethodRequest)
        {
            var methodName = executeMethodRequest.MethodName;
            // The response is sent as soon as the thread starts, so the caller does not wait for
            // the method to finish.
            this.StartMethodExecutionOnThread(methodName);

            return new ExecuteMethodResponse();
        }

        private void StartMethodExecutionOnThread(string methodName)
        {
            var thread = new System.Threading.Thread(this.RunMethod);
            thread.Start(methodName);
        }

        private void RunMethod(object methodName)
        {
            // A second execute request waits here until the first method has finished with
            // _currentExecutionMethod.
            lock (this._executionLock)
            try
            {
                try
                {
                    // The start event is sent before the method is looked up, so the frame always
                    // receives a start and end pair, even when the method name is unknown.
                    this.SendStartMethodExecutionEvent();
                    this._currentExecutionMethod = this.GetMethod((string)methodName);
                    // An unknown name leaves this field null, and the call throws a
                    // NullReferenceException. The catch below logs it.
                    this._currentExecutionMethod.Execute();
                }
                catch (Exception ex)
                {
                    // Every exception is logged and swallowed here, because an exception escaping
                    // a background thread would end the process.
                    var errorMesage = string.Format("Exception occurs while executing method '{0}'.", methodName);
                    this._deviceModel.DtmComponent.Logger.LogError(this, ex, errorMesage);
                }
            }
            finally
            {
                // The end event is always sent and the current method is always cleared, even
                // after a failure, so later UI requests are rejected.
                this._currentExecutionMethod = null;
                this.SendEndMethodExecutionEvent();
            }
        }

        private void SendStartMethodExecutionEvent()
        {
            var dtmEvent = new StartExecuteMethodEvent();

            this.SendDtmEvent(dtmEvent);
        }

        private void SendEndMethodExecutionEvent()
        {
            var dtmEvent = new EndExecuteMethodEvent();

            this.SendDtmEvent(dtmEvent);
        }

        private void SendDtmEvent(DtmEventMessage dtmEvent)
        {
            this._deviceModel.DtmComponent.Functions.SendUiFunctionEvent(dtmEvent);
        }

        private void InitializeMethodsStore()
        {
            _methodsStore = new System.Collections.Generic.List<IMethod>();
            var mcTest = new McTest("McTest", _deviceModel, _currentUiCulture, this);
            this._methodsStore.Add(mcTest);
            this._methodsStore.Add(new LowPointCalibration("LowPointCalibration", _deviceModel, _currentUiCulture, this));
            this._methodsStore.Add(new HighPointCalibration("HighPointCalibration", _deviceModel, _currentUiCulture, this));
            this._methodsStore.Add(new SetTwoWireComp("SetTwoWireComp", _deviceModel, _currentUiCulture, this));
            this._methodsStore.Add(new ResetTwoWireComp("ResetTwoWireComp", _deviceModel, _currentUiCulture, this));
            this._methodsStore.Add(new ExtPt100TwoWireComp("ExtPt100TwoWireComp", _deviceModel, _currentUiCulture, this));
            this._methodsStore.Add(new RtdCalibration("RtdCalibration", _deviceModel, _currentUiCulture, this));
            this._methodsStore.Add(new TcCalibration("TcCalibration", _deviceModel, _currentUiCulture, this));
            this._methodsStore.Add(new TcFullCompensation("TcFullCompensation", _deviceModel, _currentUiCulture, this));

        }
        #endregion
    }
}
