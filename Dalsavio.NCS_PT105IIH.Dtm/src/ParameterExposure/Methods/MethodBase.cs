using System;
using System.Collections.Generic;
using System.Globalization;
using Fdt.Dtm;
using Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.BuiltIns;
using Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.Exceptions;
using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;
using SydaRio.DtmManager.DtmUiMessages;
using SydaRio.DtmManager.FdtIntegration;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// Abstract base class for DTM methods. Wraps an
    /// <see cref="MethodImplementationBase"/> object to hide all DTM
    /// Messaging relevant stuff from the method implementation.
    /// </summary>
    public abstract class MethodBase : IMethod, IDisposable
    {
        #region Fields

        private IMethodEnvironment _methodEnvironment;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new <see cref="MethodBase"/> instance.
        /// </summary>
        /// <param name="name">The name of the method.</param>
        /// <param name="deviceModel">The device model.</param>
        /// <param name="currentUiCulture">The current UI culture.</param>
        /// <param name="methodEnvironment">The method environment.</param>
        protected MethodBase(string name, DeviceModelBase deviceModel, CultureInfo currentUiCulture, IMethodEnvironment methodEnvironment)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("Argument can't be null, empty or blank.", "name");
            }
            if (deviceModel == null)
            {
                throw new ArgumentNullException("deviceModel");
            }
            if (currentUiCulture == null)
            {
                throw new ArgumentNullException("currentUiCulture");
            }
            if (methodEnvironment == null)
            {
                throw new ArgumentNullException("methodEnvironment");
            }

            Name = name;
            DeviceModel = deviceModel;
            CurrentUiCulture = currentUiCulture;
            BuiltInExecutor = new BuiltInExecutor(DeviceModel);
            _methodEnvironment = methodEnvironment;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of the method.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the device model.
        /// </summary>
        protected DeviceModelBase DeviceModel { get; }

        /// <summary>
        /// Gets the <see cref="BuiltInExecutor"/>.
        /// </summary>
        protected BuiltInExecutor BuiltInExecutor { get; }

        /// <summary>
        /// Gets the current UI culture.
        /// </summary>
        protected CultureInfo CurrentUiCulture { get; }

        #endregion

        #region IMethod

        /// <summary>
        /// Executes the method implementation.
        /// </summary>
        public abstract void DoExecute();

        void IMethod.Execute()
        {
            // The abort list is cleared before each run, so abort methods registered during an
            // earlier run never fire for this one.
            RemoveAllAbortMethods();

            bool isAbortMethodHit = false;

            // Only AbortMethodException is caught here; any other exception skips the abort
            // methods and propagates to the caller.
            try
            {
                DoExecute();
            }
            catch (AbortMethodException)
            {
                isAbortMethodHit = true;
            }

            // Abort methods run after the try block, so an exception thrown by one of them is not
            // swallowed by this method.
            if (isAbortMethodHit)
            {
                RunAbortMethods();
            }
        }

        /// <summary>
        /// Cancels the method execution.
        /// Aborts the execution of a built in.
        /// </summary>
        public virtual void Cancel()
        {
            // This only cancels the built-in currently waiting in the executor; DoExecute itself
            // keeps running until that built-in returns.
            BuiltInExecutor.CancelExecution();
        }

        /// <summary>
        /// Processes the specified user input request.
        /// </summary>
        /// <param name="methodUserInputRequest">The method user input request.</param>
        /// <returns>The <see cref="DtmResponseMessage"/>.</returns>
        public virtual DtmResponseMessage ProcessUserInputRequest(MethodUserInputRequestBase methodUserInputRequest)
        {
            // A user input result wakes the built-in executor that is waiting for the operator's
            // answer.
            if (methodUserInputRequest is SendUserInputResultRequest)
            {
                var inputResultRequest = (SendUserInputResultRequest) methodUserInputRequest;
                BuiltInExecutor.SetUserInputResult(inputResultRequest.UserInput);
                return new SendUserInputResultResponse();
            }

            // Any other request type yields an ErrorResponse instead of an exception, so the
            // caller still gets a response.
            return HandleUnknownRequest(methodUserInputRequest);
        }

        #endregion

        #region Calculation-Abort

        /// <summary>
        /// Adds an abort method to the abort methods stack.
        /// When the method execution raise an <see cref="AbortMethodException"/>,
        /// it'll execute all abort methods which were added so far.
        /// </summary>
        /// <param name="abortMethod">The abort method name.</param>
        protected void AddAbortMethod(string abortMethod)
        {
            // Duplicates are allowed; a name added twice runs twice when the method aborts.
            _abortMethodNameList.Add(abortMethod);
        }

        /// <summary>
        /// Removes the provided abort method.
        /// </summary>
        /// <param name="abortMethod">The abort method name.</param>
        protected void RemoveAbortMethod(string abortMethod)
        {
            // List.Remove drops only the first matching entry and does nothing if the name is
            // absent.
            _abortMethodNameList.Remove(abortMethod);
        }

        /// <summary>
        /// Performs an <see cref="AbortMethodException"/>.
        /// The method immediately throws the exception and doesn't run any additional lines within in doExecute.
        /// </summary>
        protected void Abort()
        {
            // Control leaves DoExecute here; IMethod.Execute catches the exception and runs the
            // registered abort methods.
            throw new AbortMethodException();
        }

        private void RemoveAllAbortMethods()
        {
            _abortMethodNameList.Clear();
        }

        private void RunAbortMethods()
        {
            // Abort methods run in the order they were added. A name that GetMethod cannot resolve
            // returns null and fails on the Execute call.
            foreach (var abortMethodName in _abortMethodNameList)
            {
                IMethod abortMethod = _methodEnvironment.GetMethod(abortMethodName);
                abortMethod.Execute();
            }
        }

        #endregion

        #region Disposable-Pattern

        private bool _disposed = false;

        private readonly List<string> _abortMethodNameList = new List<string>();

        /// <summary>
        /// Performs ownapplication-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// Passes true because this is the normal disposing execution.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Performs ownapplication-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            // Repeated calls are no-ops, so the executor is disposed at most once.
            if (_disposed) return;

            // Free managed resources
            if (disposing)
            {
                // dispose managed resources
                if (BuiltInExecutor != null)
                {
                    // dispose managed resource by disposing the built-in executor
                    BuiltInExecutor.Dispose();
                }
            }

            _disposed = true;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Handles an unknown request by returning an <see cref="ErrorResponse"/>.
        /// </summary>
        /// <param name="request">The <see cref="DtmRequestMessage"/>.</param>
        /// <returns>The appropriate<see cref="DtmResponseMessage"/>.</returns>
        protected DtmResponseMessage HandleUnknownRequest(DtmRequestMessage request)
        {
            // A null request is reported as "(null)" instead of throwing while the message is
            // built.
            string requestType = request != null ? request.GetType().FullName : "(null)";
            var response = new ErrorResponse
                           {
                               ErrorDescription =
                                   string.Format(
                                       CultureInfo.InvariantCulture,
                                       "The request of type {0} can't be processed by method '{1}'.",
                                       requestType,
                                       Name)
                           };

            return response;
        }

        #endregion
    }
}
