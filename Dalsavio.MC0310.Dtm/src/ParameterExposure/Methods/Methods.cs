using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Dalsavio.MC0310.Dtm.Device.Others;
using Dalsavio.MC0310.Dtm.ParameterExposure.Methods.Exceptions;
using Fdt;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Globalization;
using SydaRio.DtmManager.Parameter;
using SydaRio.DtmManager.Parameter.Exceptions;
using SydaRio.DtmManager.Parameter.Rules;
using SydaRio.DtmManager.Parameter.Types;
using Dalsavio.G0310.Dtm.Shared.Method.BuidIns;
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using Dalsavio.G0310.Dtm.Shared.Method.Infrastructure;
using Fdt.Dtm;
using SydaRio.DtmManager.ParameterExposure;
using ParameterUiInfo = SydaRio.DtmManager.DtmUiMessages.ParameterUiInfo;
using ErrorResponse = SydaRio.DtmManager.DtmUiMessages.ErrorResponse;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods
{
    #region [abstract Class: MethodBase]
    /// <summary>
    /// Base of all device procedures. Keeps the abort methods registered during a run and runs them
    /// when the run is aborted.
    /// </summary>
    public abstract class MethodBase : IMethod, IDisposable
    {
        private readonly List<string> _abortMethodNameList = new List<string>();
        private readonly IMethodEnvironment _methodEnvironment;
        private bool _disposed = false;

        protected static ResourceToken C(string constant)
        {
            return ResourceTokenUtil.C(constant);
        }

        protected static ResourceToken T(string token)
        {
            return ResourceTokenUtil.T(token);
        }
        /// <summary>
        /// Every method needs a non-blank name, a device model, a UI culture and an environment.
        /// The environment is used only to look up and switch to abort methods.
        /// </summary>
        protected MethodBase(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
        {
            // Check some mandatory preconditions for all methods:
            if (string.IsNullOrWhiteSpace(name)) { throw new ArgumentException("Argument can't be null, empty or blank.", "name"); }
            if (deviceModel == null) { throw new ArgumentNullException("deviceModel"); }
            if (currentUiCulture == null) { throw new ArgumentNullException("currentUiCulture"); }
            if (methodEnvironment == null) { throw new ArgumentNullException("methodEnvironment"); }

            Name = name;
            DeviceModel = deviceModel;
            CurrentUiCulture = currentUiCulture;
            BuiltInExecutor = new BuiltIns.BuiltInExecutor(DeviceModel);
            _methodEnvironment = methodEnvironment;
        }

        /// <summary>
        /// The semantic unique name of a method.
        /// From the different group of methods we normaly have an enumeration,
        /// which uniquely identifies all methods from this group.
        /// Together with the concrete method type, we get the semantik unique name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The related Device Model.
        /// This Device Model contains also the current DeviceConfiguration.
        /// All device specific
        /// </summary>
        protected DeviceModelBase DeviceModel { get; }

        /// <summary>
        /// Executor for the built-in functionalities.
        /// </summary>
        protected BuiltIns.BuiltInExecutor BuiltInExecutor { get; }

        /// <summary>
        /// Current user hard/software control language
        /// </summary>
        protected CultureInfo CurrentUiCulture { get; }

        public abstract void DoExecute();

        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Execute", Justification = ""), SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "")]
        void IMethod.Execute()
        {
            RemoveAllAbortMethods();

            bool justAbortIt = false;
            try
            {
                DoExecute();
            }
            catch (AbortMethodException)
            {
                justAbortIt = true;
            }

            // ReSharper disable once InvertIf
            if (justAbortIt)
            {
                RunAbortMethods();
            }
        }

        /// <summary>
        /// Standard implementation of the Cancel method.
        /// </summary>
        public virtual void Cancel()
        {
            // Stops whatever built-in call is in progress, such as a delay or an acknowledge
            // prompt.
            BuiltInExecutor.CancelExecution();
        }

        /// <summary>
        /// Handles the Method User input requests.
        /// </summary>
        /// <param name="methodUserInputRequest">The request.</param>
        /// <returns>A user input response.</returns>
        public virtual DtmResponseMessage ProcessUserInputRequest(MethodUserInputRequestBase methodUserInputRequest)
        {
            // Only user input results are handled here. Every other request type gets an
            // ErrorResponse instead of an exception.
            if (methodUserInputRequest is SendUserInputResultRequest)
            {
                var sendInputRequest = (SendUserInputResultRequest)methodUserInputRequest;
                BuiltInExecutor.SetUserInputResult(sendInputRequest.UserInput);
                return new SendUserInputResultResponse();
            }

            return HandleUnknownRequest(methodUserInputRequest);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "See https://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx")]
        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "")]
        protected void Dispose(bool disposing)
        {
            // Repeated calls do nothing. There is no finalizer, so the executor is released only
            // by an explicit Dispose.
            if (_disposed)
                return;

            if (disposing)
            {
                if (BuiltInExecutor != null)
                    BuiltInExecutor.Dispose();
            }

            _disposed = true;
        }

        /// <summary>
        /// Handle the case that someone sends a request (<see cref="MethodUserInputRequestBase"/>) we don't know...
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>A response message.</returns>
        protected DtmResponseMessage HandleUnknownRequest(DtmRequestMessage request)
        {
            // Built with the invariant culture, so the text does not depend on the user's
            // language. A null request is shown as "(null)".
            return new ErrorResponse
            {
                ErrorDescription =
                    string.Format(CultureInfo.InvariantCulture,
                                    "The request of type {0} can't be processed by method '{1}'.",
                                    (request == null) ? "(null)" : request.GetType().FullName,
                                    Name
                                    )
            };
        }

        /// <summary>
        /// Add the abort method.
        /// </summary>
        /// <param name="abortMethod">The abort method to add.</param>
        protected void AddAbortMethod(string abortMethod)
        {
            // Names are resolved only when an abort happens, so a method registered here need not
            // exist yet. Adding a name twice makes it run twice.
            _abortMethodNameList.Add(abortMethod);
        }

        /// <summary>
        /// Remove the abort method.
        /// </summary>
        /// <param name="abortMethod">The abort method to remove.</param>
        protected void RemoveAbortMethod(string abortMethod)
        {
            // Removes only the first occurrence of the name.
            _abortMethodNameList.Remove(abortMethod);
        }

        /// <summary>
        /// Aborts this method. This method Never returns.
        /// </summary>
        protected void Abort()
        {
            // By convention, the "AbortMethodException" is the mechanism to abort a method currently runing,
            // because it is used in almost all manufacturer methods created with the legazy "DDMethodEditor".
            throw new AbortMethodException();
        }

        /// <summary>
        /// Removes all abort methods.
        /// </summary>
        private void RemoveAllAbortMethods()
        {
            _abortMethodNameList.Clear();
        }

        /// <summary>
        /// Runs all abort methods on by one.
        /// </summary>
        private void RunAbortMethods()
        {
            // Runs in registration order. Each abort method becomes the current method first, so
            // user input requests sent while it runs are routed to it.
            foreach (string methodName in _abortMethodNameList)
            {
                IMethod method = _methodEnvironment.GetMethod(methodName);
                _methodEnvironment.SetCurrentMethod(method);
                method.Execute();
            }
        }
    }
    #endregion

    #region [class: MethodMessageHandler]
    /// <summary>
    /// Represents a factory to create a <see cref="IMethod"/> instance depending on the name of the concrete method.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "This class is so kind of an abstract factory. Similar style is here also in use...")]
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "_methodCreator", Justification = "This class is so kind of an abstract factory. Similar style is here also in use...")]
    internal class MethodMessageHandler : IDisposable, IMethodEnvironment
    {
        #region [internal data]
        private readonly DeviceModelBase _deviceModel;
        private readonly CultureInfo _currentUiCulture;
        private List<IMethod> _methodsStore;
        private IMethod _currentExecutionMethod;
        private readonly object _locker;

        /// <summary>
        /// To detect redundant calls.
        /// </summary>
        private bool _disposed;
        #endregion

        #region [constructor(s)]
        public MethodMessageHandler(DeviceModelBase deviceModel, CultureInfo currentUiCulture)
        {
            _locker = new object();
            _deviceModel = deviceModel;
            _currentUiCulture = currentUiCulture;
            InitializeMethodsStore();
        }
        #endregion

        #region [message handling]
        /// <summary>
        /// Callers should check this before HandleMethodRequestMessage. Any request that is not an
        /// execute or terminate request is treated there as a method user input request.
        /// </summary>
        public bool IsMethodRequestMessage(DtmRequestMessage request)
        {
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

        public DtmResponseMessage HandleMethodRequestMessage(DtmRequestMessage request)
        {
            if (request is ExecuteMethodRequest)
            {
                var executeMethodRequest = (ExecuteMethodRequest)request;
                return HandleExecuteMethodRequest(executeMethodRequest);
            }

            // The terminate response is returned even when no method is running.
            if (request is TerminateMethodExecutionRequest)
            {
                if (_currentExecutionMethod != null)
                {
                    _currentExecutionMethod.Cancel();
                }

                return new TerminateMethodExecutionResponse();
            }

            // Handle the request as an method user input request: (work flow: "method runs on thread B")
            if (_currentExecutionMethod != null)
            {
                // This cast throws for requests that IsMethodRequestMessage rejects.
                return _currentExecutionMethod.ProcessUserInputRequest((MethodUserInputRequestBase)request);
            }

            throw new FdtOperationFailedException(
                string.Format("Currently no method is under execution. Can't process UI request '{0}'.",
                              request.GetType().AssemblyQualifiedName)
                );
        }

        /// <summary>
        /// Takes care of method executions.
        /// </summary>
        private ExecuteMethodResponse HandleExecuteMethodRequest(ExecuteMethodRequest executeMethodRequest)
        {
            // Get name of method to be executed
            string methodName = executeMethodRequest.MethodName;

            // Run the method ...
            try
            {
                // A failed start is only logged. The caller still gets a normal response, and
                // progress is reported only through the start and end events.
                StartMethodExecutionOnThread(methodName);
            }
            catch (Exception ex)
            {
                string msg = string.Format("Failed to execute Method '{0}'. Failed to start a thread to run method.", methodName);
                _deviceModel.DtmComponent.Logger.LogError(this, ex, msg);
            }

            return new ExecuteMethodResponse();
        }

        // (work flow: "method runs on thread B")
        // METHOD HANDLER THREAD: Start method execution using a thread to not block further message processing (needed for UI requests)
        private void StartMethodExecutionOnThread(string methodName)
        {
            lock (_locker)
            {
                // The field is set on the new thread, not here, so a second request arriving
                // before that thread runs passes this check. RunMethod repeats the check under the
                // same lock.
                if (_currentExecutionMethod != null)
                {   // if the method is running then no new thread for running the same method
                    return;
                }
                // "New thread" (thread B): Call Method.Execute()
                var runMethodThread = new System.Threading.Thread(RunMethod);
                runMethodThread.Start(methodName);
            }
        }

        // (work flow: "method runs on thread B")
        // METHOD B-THREAD: run method and send MethodExecutionCompletedEvent when finished or aborted:
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "We have to be sure, that the runMethodThread terminates in a controlled mannor.")]
        private void RunMethod(object methodName)
        {
            // The check is made before the try, so a request refused here does not clear the
            // running method's field or send its end event in the finally block.
            lock (_locker)
            {
                if (_currentExecutionMethod != null)
                {   // if the method is running then no new thread for running the same method
                    return;
                }

                _currentExecutionMethod = GetMethod((string)methodName);
            }
            // No exception may leave this thread, because an unhandled exception on a thread ends
            // the whole process.
            try
            {
                // send a "start method execution" event
                SendStartMethodExecutionEvent();

                _currentExecutionMethod.Execute();
            }
            catch (MethodExecutionCancelledException)
            {
                // A cancellation is logged as information. Every other exception is logged as an
                // error.
                string msg = string.Format("Method '{0}' execution cancelled.", methodName);
                _deviceModel.DtmComponent.Logger.LogInfo(this, msg);
            }
            catch (Exception ex)
            {
                string msg = string.Format("Exception occurs while executing method '{0}'.", methodName);
                _deviceModel.DtmComponent.Logger.LogError(this, ex, msg);
            }
            finally
            {
                _currentExecutionMethod = null;
                // send a "end method execution" event
                SendEndMethodExecutionEvent();
            }
        }

        private void SendStartMethodExecutionEvent()
        {
            StartExecuteMethodEvent startExecuteMethodEvent = new StartExecuteMethodEvent();
            SendDtmEvent(startExecuteMethodEvent);
        }

        private void SendEndMethodExecutionEvent()
        {
            EndExecuteMethodEvent endExecuteMethodEvent = new EndExecuteMethodEvent();
            SendDtmEvent(endExecuteMethodEvent);
        }

        private void SendDtmEvent(DtmEventMessage dtmEvent)
        {
            _deviceModel.DtmComponent.Functions.SendUiFunctionEvent(dtmEvent);
        }

        /// <summary>
        /// Return specific instance of the method (factory).
        /// </summary>
        /// <param name="methodName">The name of the method to get (or create).</param>
        /// <returns>A <seealso cref="IMethod"/> instance.</returns>
        public IMethod GetMethod(string methodName)
        {
            // Names match case-insensitively. The first match wins, and an unknown name returns
            // null.
            return _methodsStore.FirstOrDefault(method => method.Name.Equals(methodName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Sets the currently used method.
        /// </summary>
        /// <param name="method">
        /// The method that becomes the currently used method.
        /// </param>
        public void SetCurrentMethod(IMethod method)
        {
            // Used while abort methods run, so UI requests reach the abort method instead of the
            // aborted one.
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }

            _currentExecutionMethod = method;
        }
        #endregion

        #region IDisposable Support

        /// <summary>
        /// Fill the methods store with all known methods.
        /// </summary>
        private void InitializeMethodsStore()
        {
            // Each method is created once and reused for every run, so its working copy lives as
            // long as this handler. These names are the keys for execute requests and for
            // AddAbortMethod. Names that differ only in case would hide each other.
            _methodsStore = new List<IMethod>();

            _methodsStore.Add(new AppliedRerange("applied_rerangeMethod", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new TransmitterDacTrim("DacTrimMethod", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new LeaveFixedCurrentMode("LeaveFixedCurrentMode", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new ReturnToNormal("ReturnToNormal", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new TransmitterLoopTestMethod("TransmitterLoopTestMethod", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new ZeroTrim("zero_trim", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new RestoreToDefaultFactory("RestoreToDefaultFactory", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new RestoreToFactory("RestoreToFactory", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new SaveAsFactory("SaveAsFactory", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new ReturnToNormalOperationMode("ReturnToNormalOperationMode", _deviceModel, _currentUiCulture, this));
            
            _methodsStore.Add(new ReadCoils("ReadCoils", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new ReadDiscreteInputs("ReadDiscreteInputs", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new WriteSingleCoil("WriteSingleCoil", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new ReadHoldingRegisters("ReadHoldingRegisters", _deviceModel, _currentUiCulture, this));
            _methodsStore.Add(new WriteMultipleRegisters("WriteMultipleRegisters", _deviceModel, _currentUiCulture, this));
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "If some not working, we don't unload the DTM!")]
        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "See https://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx")]
        protected void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            if (disposing)
            {
                // Every method deriving from MethodBase is IDisposable and releases its built-in
                // executor here.
                foreach (IMethod method in _methodsStore)
                {
                    var disposable = method as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }

            _disposed = true;
        }
        #endregion
    }
    #endregion

    #region [abstract class: MethodWithParameters]
    /// <summary>
    /// A method that edits parameters in a private working copy of the online dataset. Edits reach
    /// that dataset only through an apply request with ApplyChanges set.
    /// </summary>
    public abstract class MethodWithParameters : MethodBase
    {
        private readonly IWorkingCopy _methodWorkingCopy;

        protected MethodWithParameters(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
            : base(name, deviceModel, currentUiCulture, methodEnvironment)
        {
            // Changes made in this copy are tagged as coming from the user interface.
            _methodWorkingCopy = deviceModel.OnlineDataset.CreateWorkingCopy(SydaRio.DtmManager.Parameter.Rules.ValueSource.UserInterface);
        }

        public IWorkingCopy MethodWorkingCopy
        {
            get
            {
                return _methodWorkingCopy;
            }
        }

        public override void DoExecute()
        {
            base.Cancel();
            MethodWorkingCopy.UndoChanges();
        }

        public override DtmResponseMessage ProcessUserInputRequest(MethodUserInputRequestBase methodUserInputRequest)
        {
            // Parameter requests are checked first. Anything else, including user input results,
            // goes to the base handling.
            var requestAsGetMethodParametersRequest = methodUserInputRequest as GetMethodParametersRequest;
            if (requestAsGetMethodParametersRequest != null)
            {
                return HandleGetMethodParametersRequest(requestAsGetMethodParametersRequest);
            }

            var requestAsSetMethodParameterRequest = methodUserInputRequest as SetMethodParameterRequest;
            if (requestAsSetMethodParameterRequest != null)
            {
                return HandleSetMethodParameterRequest(requestAsSetMethodParameterRequest);
            }

            var requestAsApplyMethodParametersChangesRequest = methodUserInputRequest as ApplyMethodParametersChangesRequest;
            if (requestAsApplyMethodParametersChangesRequest != null)
            {
                bool applyChanges = requestAsApplyMethodParametersChangesRequest.ApplyChanges;
                return HandleApplyMethodParametersChangesRequest(applyChanges);
            }
            return base.ProcessUserInputRequest(methodUserInputRequest);
        }

        private DtmResponseMessage HandleGetMethodParametersRequest(GetMethodParametersRequest getMethodParametersRequest)
        {
            var getMethodParametersResponse = new GetMethodParametersResponse
            {
                ParameterInfos = new Dictionary<string, ParameterUiInfo>()
            };

            // Unknown ids are logged and left out, so the response can hold fewer entries than
            // requested. The ids must be distinct, because adding the same key twice to the
            // dictionary throws.
            foreach (string parameterId in getMethodParametersRequest.ParameterIds)
            {
                try
                {
                    var parameterControlData = new ParameterUiInfo();
                    IParameter parameter = MethodWorkingCopy.ParameterAccess.GetParameter(parameterId);

                    // A new mapper is created for every parameter.
                    UiMapper dataMapper = CreateUiMapper();
                    dataMapper.CreateControlData(parameter, parameterControlData);

                    // if we are right here, we found the parameter
                    // if there is no "Enabled" property we enable the parameter
                    parameterControlData.Enabled = parameterControlData.Enabled == null || parameterControlData.Enabled.Value;
                    getMethodParametersResponse.ParameterInfos.Add(parameterId, parameterControlData);
                }
                catch (ParameterNotFoundException nfex)
                {
                    var err = String.Format("Failed to get control data, can't find parameter \"{0}\" in method working copy.", parameterId);
                    DeviceModel.DtmComponent.Logger.LogError(this, nfex, err);
                }
            }
            return getMethodParametersResponse;
        }

        /// <summary>
        /// The value is written only into the working copy and stays pending until an apply request
        /// arrives. A ParameterNotFoundException for an unknown id is not caught here, unlike in
        /// the get handler.
        /// </summary>
        private DtmResponseMessage HandleSetMethodParameterRequest(SetMethodParameterRequest setMethodParameterRequest)
        {
            string parameterId = setMethodParameterRequest.ParameterId;
            IParameter parameter = MethodWorkingCopy.ParameterAccess.GetParameter(parameterId);
            ParameterUiInfo parameterControlData = setMethodParameterRequest.Value;
            var uiMapper = CreateUiMapper();
            var iDeviceModelSetter = uiMapper as IDeviceModelSetter;
            // Only mappers that implement IDeviceModelSetter receive the device model.
            if (iDeviceModelSetter != null)
            {
                iDeviceModelSetter.SetDeviceModel(DeviceModel);
            }
            uiMapper.ApplyParameterUiValue(parameter, parameterControlData);
            var setMethodParameterResponse = new SetMethodParameterResponse()
            {
                ParameterId = setMethodParameterRequest.ParameterId
            };
            return setMethodParameterResponse;
        }

        private UiMapper CreateUiMapper()
        {
            var uiMapper = new OnlineUiMapper(
                DeviceModel.UserPermissionManager,
                DeviceModel.ResourceProvider,
                CurrentUiCulture
                );
            return uiMapper;
        }

        private DtmResponseMessage HandleApplyMethodParametersChangesRequest(bool applyChanges)
        {
            if (applyChanges)
            {
                // Nothing is committed unless every parameter in the copy is valid. Otherwise the
                // changes stay pending, and the response is the same either way.
                if (MethodWorkingCopy != null && MethodWorkingCopy.AllParametersValid())
                {
                    MethodWorkingCopy.CommitChanges();
                }
            }
            else
            {
                // Discards all pending edits in the working copy.
                MethodWorkingCopy.UndoChanges();
            }
            return new ApplyMethodParametersChangesResponse();
        }

    }
    #endregion
}
