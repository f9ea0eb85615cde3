using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Fdt;
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// A class for processing method-relevant requests.
    /// </summary>
    internal class MethodMessageHandler : IDisposable, IMethodEnvironment
    {
        #region Fields

        private readonly DeviceModelBase _deviceModel;

        private readonly CultureInfo _currentUiCulture;

        private List<IMethod> _methodsStore;

        private IMethod _currentExecutionMethod;

        private readonly object _executionLock = new object();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MethodMessageHandler"/> class.
        /// </summary>
        /// <param name="deviceModel">The device model.</param>
        /// <param name="currentUiCulture">The current UI Culture.</param>
        public MethodMessageHandler(DeviceModelBase deviceModel, CultureInfo currentUiCulture)
        {
            _deviceModel = deviceModel;
            _currentUiCulture = currentUiCulture;
            InitializeMethodsStore();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Determines whether the specified <see cref="DtmRequestMessage"/> is
        /// a method relevant method request.
        /// </summary>
        /// <param name="request">The <see cref="DtmRequestMessage"/>.</param>
        /// <returns><c>true</c> if it's a method relevant method request; otherwise <c>false</c>.</returns>
        public bool IsMethodRequestMessage(DtmRequestMessage request)
        {
            // This decides which requests HandleMethodRequestMessage must accept. Anything that
            // passes here and is neither execute nor terminate is cast to
            // MethodUserInputRequestBase there.
            if (request is ExecuteMethodRequest)
            {
                return true;
            }
            if (request is TerminateMethodExecutionRequest)
            {
                return true;
            }
            if (request is MethodUserInputRequestBase)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handles the specified method request.
        /// </summary>
        /// <param name="request">The <see cref="DtmRequestMessage"/>.</param>
        /// <returns>The corresponding <see cref="DtmResponseMessage"/>.</returns>
        /// <exception cref="FdtOperationFailedException">
        /// Currently no method is under execution. Can't process UI request '{0}'.
        /// </exception>
        public DtmResponseMessage HandleMethodRequestMessage(DtmRequestMessage request)
        {
            if (request is ExecuteMethodRequest)
            {
                var executeMethodRequest = (ExecuteMethodRequest) request;
                return HandleExecuteMethodRequest(executeMethodRequest);
            }
            if (request is TerminateMethodExecutionRequest)
            {
                // Terminate is answered even when nothing is running; it only cancels the built-in
                // that is currently waiting.
                if (_currentExecutionMethod != null)
                {
                    _currentExecutionMethod.Cancel();
                }

                return new TerminateMethodExecutionResponse();
            }
            // User input is valid only while a method runs, because _currentExecutionMethod is set
            // just for the duration of RunMethod.
            if (_currentExecutionMethod != null)
            {
                return _currentExecutionMethod.ProcessUserInputRequest((MethodUserInputRequestBase) request);
            }

            throw new FdtOperationFailedException(
                string.Format(
                    "Currently no method is under execution. Can't process UI request '{0}'.",
                    request.GetType().AssemblyQualifiedName));
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The response is returned as soon as the thread starts, before the method finishes;
        /// completion is signalled later by the end event.
        /// </summary>
        private ExecuteMethodResponse HandleExecuteMethodRequest(ExecuteMethodRequest executeMethodRequest)
        {
            string methodName = executeMethodRequest.MethodName;
            StartMethodExecutionOnThread(methodName);
            return new ExecuteMethodResponse();
        }

        private void StartMethodExecutionOnThread(string methodName)
        {
            // Each request starts its own thread. A second execute request waits in RunMethod
            // until the first method has finished with _currentExecutionMethod.
            var thread = new Thread(RunMethod);
            thread.Start(methodName);
        }

        private void RunMethod(object methodName)
        {
            lock (_executionLock)
            try
            {
	            // The start event is sent before the lookup, so an unknown name still produces a
	            // start and end pair with only a logged error in between.
	            SendStartMethodExecutionEvent();

                _currentExecutionMethod = GetMethod(Convert.ToString(methodName));
                _currentExecutionMethod.Execute();
            }
            catch (Exception ex)
            {
                // All exceptions are logged here, not rethrown, because nothing else observes this
                // worker thread.
                string message = string.Format("Exception occurs while executing method '{0}'.", methodName);
                _deviceModel.DtmComponent.Logger.LogError(this, ex, message);
            }
            finally
            {
	            // Running the end event in finally means the UI always receives it once it has
	            // received the start event.
                _currentExecutionMethod = null;
	            SendEndMethodExecutionEvent();
            }
        }

        private void SendStartMethodExecutionEvent()
        {
            var dtmEvent = new StartExecuteMethodEvent();
            SendDtmEvent(dtmEvent);
        }

        private void SendEndMethodExecutionEvent()
        {
            var dtmEvent = new EndExecuteMethodEvent();
            SendDtmEvent(dtmEvent);
        }

        private void SendDtmEvent(DtmEventMessage dtmEvent)
        {
            _deviceModel.DtmComponent.Functions.SendUiFunctionEvent(dtmEvent);
        }
               
        /// <summary>
        /// Gets instance of corresponding method by its name from the collection of methods.
        /// </summary>
        /// <param name="methodName">The method name.</param>
        /// <returns>Corresponding instance of <see cref="IMethod"/>.</returns>
        public IMethod GetMethod(string methodName)
        {
            // The lookup ignores case, and the first match wins. It returns null when no name
            // matches, so callers must handle that.
            return _methodsStore.FirstOrDefault(method => method.Name.Equals(methodName, StringComparison.OrdinalIgnoreCase));
        }

         /// <summary>
        /// Initializes the methods store.
        /// </summary>
        private void InitializeMethodsStore()
        {
            // The names passed here are the keys that ExecuteMethodRequest.MethodName and abort
            // method lookups must use, and they differ from some class names.
            _methodsStore = new List<IMethod>();

            _methodsStore.Add(new ZeroTrim("zero_trim", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new AppliedRerange("applied_rerangeMethod", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new TrimSensor("TrimSensor", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new TransmitterLoopTestMethod("TransmitterLoopTestMethod", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new TransmitterDacTrim("DacTrimMethod", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new RestoreRangeCalibration("RestoreRangeCalibration", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new RestorePrimaryVariableZero("RestorePrimaryVariableZero", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new RestoreToDefaultFactory("RestoreToDefaultFactory", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new RestoreToFactory("RestoreToFactory", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new SaveAsFactory("SaveAsFactory", _deviceModel, _currentUiCulture, this));
        }

        #endregion

		/// <summary>
		/// Performs ownapplication-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// Passes true because this is the normal disposing execution.
		/// </summary>
		public void Dispose()
		{
			Dispose( true );
		}

		/// <summary>
		/// Performs ownapplication-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			// A second call does nothing, so each method is disposed at most once.
			if ( _disposed ) return;
			
			// Free managed resources
			if ( disposing )
			{
				// dispose managed resource by disposing method instances.
				foreach (var method in _methodsStore)
				{
					// Only methods that implement IDisposable are disposed; every MethodBase does.
					var diposableMethod = method as IDisposable;
					if (diposableMethod != null)
					{
						diposableMethod.Dispose();
					}
				}
			}

			_disposed = true;
		}
		private bool _disposed;
    }
}
