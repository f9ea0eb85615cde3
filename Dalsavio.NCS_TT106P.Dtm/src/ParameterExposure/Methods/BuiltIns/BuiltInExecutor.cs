/*
 * Runs built-in user-interaction steps synchronously on the method thread, blocking until the UI
 * answers or cancellation is requested. Each Run method builds a step, makes it the current page,
 * has it send its UI event, and then waits on two auto-reset events. SetUserInputResult, called
 * from the UI side, parses the reply into the current page and signals the input event, while
 * CancelExecution signals the cancel event. Only one current page is held, so steps must run one
 * at a time.
 */
using System;
using System.Threading;
using Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.Exceptions;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;
using Fdt;
using Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods;
using System.Linq;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.BuiltIns
{
    public class BuiltInExecutor : IDisposable
    {
        private readonly DeviceModelBase _deviceModel;
        private readonly AutoResetEvent _userInputArrivedEvent;
        private readonly AutoResetEvent _cancelEvent;
        /// <summary>
        /// The array order fixes what WaitAny's result means: index 0 is user input and index 1 is
        /// cancel.
        /// </summary>
        private readonly WaitHandle[] _waitHandles;
        private BuiltInUiBase _currentMethodPage;
        private bool _disposed = false;

        public BuiltInExecutor(DeviceModelBase deviceModelBase)
        {
            _deviceModel = deviceModelBase;
            _userInputArrivedEvent = new AutoResetEvent(false);
            _cancelEvent = new AutoResetEvent(false);
            _waitHandles = new WaitHandle[2] { _userInputArrivedEvent, _cancelEvent };
            _currentMethodPage = null;
        }

        public void CancelExecution()
        {
            // The event stays signaled until a wait consumes it, so a cancel requested between
            // steps ends the next step at once.
            _cancelEvent.Set();
        }

        public void SetUserInputResult(string userInputResult)
        {
            // With no current page the input is dropped and the event is not set.
            if (_currentMethodPage != null)
            {
                // If parsing throws, the exception reaches the caller and the waiting step is not
                // released.
                _currentMethodPage.ParseUserInputResult(userInputResult);
                _userInputArrivedEvent.Set();
            }
        }

        public void RunAcknowledge(string acknowledgeMessage)
        {
            BuiltInAcknowledge buildIn = new BuiltInAcknowledge(_deviceModel.DtmComponent, acknowledgeMessage);
            RunBuildIn(buildIn);
        }

        public void RunGetParameterVarValue(IParameter parameter)
        {
            BuiltInGetParameterValue buildIn = new BuiltInGetParameterValue(_deviceModel.DtmComponent, parameter);
            RunBuildIn(buildIn);
        }

        public int RunSelectFromList(string label, string options,int defaultChoice = 0)
        {
            // Choices are separated by ';', so "Off;On" gives ["Off", "On"] and a returned 1 means
            // "On"; an empty string gives a single empty choice.
            var ops = options.Split(';').ToList();
            BuiltInSelectFromList buildIn = new BuiltInSelectFromList(_deviceModel.DtmComponent, label, ops, defaultChoice);
            RunBuildIn(buildIn);
            return buildIn.GetSelection();
        }

        private void RunBuildIn(BuiltInUiBase buildInUi)
        {
            try
            {
                SetCurrentMethodPage(buildInUi);
                buildInUi.UpdateUi();
                // Blocks with no timeout.
                int selectedIndex = WaitHandle.WaitAny(_waitHandles);
                if (selectedIndex == 1)
                {
                    // Stop waiting as cancel is requested.
                    throw new MethodExecutionCancelledException("Method execution is cancelled by user.");
                }

                // The UI reply itself can carry a cancel result code, which aborts the method the
                // same way as CancelExecution.
                if (buildInUi.UserResultCode == UserActionResultCode.Cancel)
                {
                    throw new MethodExecutionCancelledException("Method execution is cancelled by user.");
                }

                // Run user input/output result if there is.
                buildInUi.Execute();
            }
            finally
            {
                // Clearing in finally means input arriving after an exception or cancellation is
                // dropped instead of reaching a finished step.
                ClearCurrentMethodPage();
            }
        }

        private void SetCurrentMethodPage(BuiltInUiBase buildInUi)
        {
            // Resetting before the page is set discards an input signal left over from an earlier
            // step, so a stale answer cannot release this wait.
            _userInputArrivedEvent.Reset();
            _currentMethodPage = buildInUi;
        }

        private void ClearCurrentMethodPage()
        {
            _currentMethodPage = null;
        }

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

            if (disposing)
            {
                if (_userInputArrivedEvent != null)
                {
                    _userInputArrivedEvent.Dispose();
                }
            }

            _disposed = true;
        }

    }
}
