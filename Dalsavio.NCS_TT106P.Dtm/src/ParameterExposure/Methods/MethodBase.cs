/*
 * Base for device methods: a subclass supplies DoExecute, and IMethod.Execute runs it, catching
 * AbortMethodException. When that exception is caught, Execute runs the abort methods the subclass
 * registered by name, resolving each through the IMethodEnvironment given at construction. Each
 * instance owns a BuiltInExecutor. Cancel, user-input results and Dispose all go through that
 * executor. MethodMessageHandler calls Execute on a worker thread, while Cancel and
 * ProcessUserInputRequest arrive from the request side during the run.
 */
using System;
using System.Globalization;
using Fdt.Dtm;
using Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.BuiltIns;
using Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.Exceptions;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.DtmUiMessages;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    public abstract class MethodBase : IMethod, IDisposable
    {
        #region Template methods

        /// <summary>
        /// Executes the method. Internal to be used by <see cref="MethodMessageHandler"/> only.
        /// </summary>
        public abstract void DoExecute();

        #endregion

        #region Private members

        /// <summary>
        /// Set by Dispose(bool) so that a second Dispose call returns at once instead of disposing
        /// the executor again.
        /// </summary>
        private bool _disposed = false;
        #endregion


        #region Construction and destruction

        protected MethodBase(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture,
            IMethodEnvironment methodEnvironment)
        {
            // All four arguments are checked before any state is assigned, so a failed constructor
            // leaves no half-built executor.
            if (string.IsNullOrWhiteSpace(name)) throw new ArgumentException("Argument can't be null, empty or blank.", "name");
            if (deviceModel == null) throw new ArgumentNullException("deviceModel");
            if (currentUiCulture == null) throw new ArgumentNullException("currentUiCulture");
            if (methodEnvironment == null) throw new ArgumentNullException("methodEnvironment");

            this.Name = name;
            this.DeviceModel = deviceModel;
            this.CurrentUiCulture = currentUiCulture;
            // One executor per method instance; it lives until Dispose(true) releases it.
            this.BuiltInExecutor = new BuiltInExecutor(this.DeviceModel);

            this._methodEnvironment = methodEnvironment;
        }
        #endregion

        #region Public API

        public string Name { get; private set; }
        protected DeviceModelBase DeviceModel { get; private set; }
        protected BuiltInExecutor BuiltInExecutor { get; private set; }
        protected CultureInfo CurrentUiCulture { get; private set; }

        void IMethod.Execute()
        {
            // Clearing first means abort names registered during an earlier run never fire in this
            // one.
            this.RemoveAllAbortMethods();
            var abortRequested = false;
            try
            {
                // Only AbortMethodException is caught; any other exception propagates to the
                // caller, where MethodMessageHandler.RunMethod logs it.
                DoExecute();
            }
            catch (AbortMethodException)
            {
                abortRequested = true;
            }

            // Abort methods run only after DoExecute has fully unwound, on the same thread.
            if (abortRequested)
                this.RunAbortMethods();
        }

        /// <summary>
        /// Cancels the execution of a method.
        /// </summary>
        public virtual void Cancel()
        {
            // MethodMessageHandler calls this on a TerminateMethodExecutionRequest, which arrives
            // on a different thread from the one running DoExecute.
            this.BuiltInExecutor.CancelExecution();
        }

        /// <summary>
        /// Processes a method user input request. Can be overriden in derived classes, not mandatory to be implemented.
        /// </summary>
        /// <param name="methodUserInputRequest">User input request to process.</param>
        /// <returns>Response appropriate for the given <paramref name="methodUserInputRequest"/>.</returns>
        public virtual DtmResponseMessage ProcessUserInputRequest(MethodUserInputRequestBase methodUserInputRequest)
        {
            // Only a user-input result is handled here: it is handed to the executor and answered
            // with an empty response. Every other request type becomes an ErrorResponse.
            if (methodUserInputRequest is SendUserInputResultRequest)
            {
                var sendUserInputResultRequest = (SendUserInputResultRequest)methodUserInputRequest;
                this.BuiltInExecutor.SetUserInputResult(sendUserInputResultRequest.UserInput);
                return new SendUserInputResultResponse();
            }

            return this.HandleUnknownRequest(methodUserInputRequest);
        }

        #region IDisposable implementation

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
                if (this.BuiltInExecutor != null)
                    this.BuiltInExecutor.Dispose();
            }

            _disposed = true;
        }
        #endregion

        #endregion

        #region Protected members

        protected DtmResponseMessage HandleUnknownRequest(DtmRequestMessage request)
        {
            // Tolerates a null request by printing "(null)" in place of a type name.
            var request_type_name = request != null ? request.GetType().FullName : "(null)";
            return new ErrorResponse()
            {
                ErrorDescription = String.Format(CultureInfo.InvariantCulture,
                "The request of type {0} can't be processed by method '{1}'.",
                request_type_name, this.Name)
            };
        }

        /// <summary>
        /// Duplicates are kept, so a name added twice runs twice on abort. RemoveAbortMethod drops
        /// only the first matching entry.
        /// </summary>
        protected void AddAbortMethod(string abortMethod)
        {
            _abortMethodNameList.Add(abortMethod);
        }

        protected void RemoveAbortMethod(string abortMethod)
        {
            _abortMethodNameList.Remove(abortMethod);
        }

        /// <summary>
        /// Stops the running method.
        /// </summary>
        protected void Abort()
        {
            // Ends DoExecute by exception, so a subclass that catches Exception around this call
            // would swallow the abort.
            throw new AbortMethodException();
        }

        #endregion

        #region Private members

        private readonly System.Collections.Generic.List<string> _abortMethodNameList = new System.Collections.Generic.List<string>();
        private IMethodEnvironment _methodEnvironment;

        private void RemoveAllAbortMethods()
        {
            _abortMethodNameList.Clear();
        }

        private void RunAbortMethods()
        {
            foreach (var abortMethodName in _abortMethodNameList)
            {
                // Names resolve through the environment (case-insensitively in
                // MethodMessageHandler). Each abort method runs synchronously in registration
                // order and clears its own list when it starts.
                var method = _methodEnvironment.GetMethod(abortMethodName);
                method.Execute();
            }
        }
        #endregion
    }
}
