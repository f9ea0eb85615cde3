using Fdt.Dtm.CommonComponent.Contract;

using Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.Exceptions;

using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represent built in Executor.
    /// </summary>
    public class BuiltInExecutor : IDisposable
    {
        /// <summary>
        /// Runs method dialogs one at a time. Each Run call blocks the calling thread until
        /// SetUserInputResult or CancelExecution signals it from another thread.
        /// </summary>
        private readonly DeviceModelBase _deviceModel;
        /// <summary>
        /// AutoResetEvent releases one wait and then resets. It is reset again when a dialog
        /// opens, so a signal left from an earlier dialog is not consumed by the next wait.
        /// </summary>
        private readonly AutoResetEvent _userInputArrivedEvent;
        private readonly AutoResetEvent _cancelEvent;
        private readonly WaitHandle[] _waitHandles;
        private BuiltInUiBase _currentMethodPage;

        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInExecutor"/> class.
        /// </summary>
        /// <param name="deviceModelBase">Device model base.</param>
        public BuiltInExecutor(DeviceModelBase deviceModelBase)
        {
            _deviceModel = deviceModelBase;
            _userInputArrivedEvent = new AutoResetEvent(false);
            _cancelEvent = new AutoResetEvent(false);
            // The order matters: the index from WaitAny is 0 for user input and 1 for cancel.
            _waitHandles = new WaitHandle[] { _userInputArrivedEvent, _cancelEvent };
            _currentMethodPage = null;
        }

        /// <summary>
        /// Cancel execution.
        /// </summary>
        public void CancelExecution()
        {
            _cancelEvent.Set();
        }

        /// <summary>
        /// Set user input result.
        /// </summary>
        /// <param name="userInputResult">User input result.</param>
        public void SetUserInputResult(string userInputResult)
        {
            // The input is parsed before the waiting thread is released, so the page has its
            // result when the wait ends. With no page open, the input is dropped and the event is
            // not set.
            if (_currentMethodPage != null)
            {
                _currentMethodPage.ParseUserInputResult(userInputResult);
                _userInputArrivedEvent.Set();
            }
        }

        #region Public methods

        /// <summary>
        /// Run acknowledge.
        /// </summary>
        /// <param name="acknowledgeMessage">Acknowledge message.</param>
        public void RunAcknowledge(string acknowledgeMessage)
        {
            BuiltInAcknowledge buildInAcknowledge = new BuiltInAcknowledge(_deviceModel.DtmComponent, acknowledgeMessage);
            RunBuildIn(buildInAcknowledge);
        }

        public void RunGetParameterVarValue(IParameter parameter)
        {
            BuiltInGetParameterValue buildInAcknowledge = new BuiltInGetParameterValue(_deviceModel.DtmComponent, parameter);
            RunBuildIn(buildInAcknowledge);
        }

        /// <summary>
        /// Run select from list.
        /// </summary>
        /// <param name="label">Label.</param>
        /// <param name="options">Options.</param>
        /// <param name="defaultChoice">Default choice.</param>
        /// <returns>Selection result.</returns>
        public int RunSelectFromList(string label, string options, int defaultChoice = 0)
        {
            // Options are separated by semicolons, so "a;b;c" gives three entries and their
            // positions are the indexes returned.
            List<string> choiceCollection = options.Split(';').ToList();
            BuiltInSelectFromList buildInSelectFromList = new BuiltInSelectFromList(_deviceModel.DtmComponent, label, choiceCollection, defaultChoice);
            RunBuildIn(buildInSelectFromList);
            return buildInSelectFromList.GetSelection();
        }
        #endregion Public methods

        #region Private methods
        private void RunBuildIn(BuiltInUiBase buildInUi)
        {
            try
            {
                SetCurrentMethodPage(buildInUi);
                buildInUi.UpdateUi();

                // Waits with no timeout, so the method thread stays blocked until input or cancel
                // arrives.
                int waitIndex = WaitHandle.WaitAny(_waitHandles);
                if (waitIndex == 1)
                {
                    throw new MethodExecutionCancelledException("Method execution is cancelled by user.");
                }
                
                // A cancel chosen inside the dialog is treated the same as CancelExecution.
                if (buildInUi.UserResultCode == Shared.Method.UserActionResultCode.Cancel)
                {
                    throw new MethodExecutionCancelledException("Method execution is cancelled by user.");
                }
                
                buildInUi.Execute();
            }
            finally
            {
                // Cleared even when an exception is thrown, so late input cannot reach a finished
                // page.
                ClearCurrentMethodPage();
            }
        }

        private void SetCurrentMethodPage(BuiltInUiBase buildInUi)
        {
            _userInputArrivedEvent.Reset();
            _currentMethodPage = buildInUi;
        }

        private void ClearCurrentMethodPage()
        {
            _currentMethodPage = null;
        }

        #endregion Private methods

        #region IDisposable Support
        private bool _disposed = false;

        public void Dispose()
        {
            Dispose(true);
        }

        protected void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            // Only the user input event is disposed here.
            if (disposing)
            {
                if (_userInputArrivedEvent != null)
                {
                    _userInputArrivedEvent.Dispose();
                }
            }

            _disposed = true;
        }
        #endregion
    }
}
