using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;

using Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.Exceptions;

using Fdt.Dtm.CommonComponent.Contract;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents a executor for executing methods written in built-in language.
    /// </summary>
    /// <remarks>
    /// Use <see cref="CancelExecution"/> to cancel the method execution.
    /// </remarks>
    /// <exception cref="MethodExecutionCancelledException">Throw this exception when user cancel the execution.</exception>
    public class BuiltInExecutor : IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInExecutor"/> class.
        /// </summary>
        /// <param name="deviceModelBase"> Device model instance. </param>
        public BuiltInExecutor(DeviceModelBase deviceModelBase)
        {
            // Both events are auto-reset, so each Set releases exactly one wait and then clears
            // itself. A signal set while no wait is pending stays latched until the next WaitAny
            // consumes it; the input event is reset when a page is set, so only a cancel carries
            // over to the next built-in.
            _deviceModel = deviceModelBase;
            _userInputArrivedEvent = new AutoResetEvent(false);
            _cancelEvent = new AutoResetEvent(false);
            // The order of this array matters: index 0 is user input and index 1 is cancel, and
            // RunBuildIn checks for index 1 to detect cancellation.
            _waitHandles = new WaitHandle[] { _userInputArrivedEvent, _cancelEvent };
            _currentMethodPage = null;
        }

        /// <summary>
        /// Cancels the method execution.
        /// </summary>
        public void CancelExecution()
        {
            // If nothing is waiting when this is called, the cancel stays latched and makes the
            // next built-in that waits throw.
            _cancelEvent.Set();
        }

        /// <summary>
        /// Sets the user input result.
        /// </summary>
        /// <param name="userInputResult"> User input result. </param>
        public void SetUserInputResult(string userInputResult)
        {
            // Input that arrives while no page is active is dropped and does not set the input
            // event.
            if (_currentMethodPage != null)
            {
                // An ArgumentException or XML exception thrown while parsing propagates out of
                // this method before the event is set, so the waiting method keeps waiting.
                _currentMethodPage.ParseUserInputResult(userInputResult);

                // The event is set only after parsing, so the result code and XML are ready by the
                // time the method thread wakes.
                _userInputArrivedEvent.Set();
            }
        }

        /// <summary>
        /// Runs Acknowledge built-in instruction.
        /// </summary>
        /// <param name="acknowledgeMessage"> Message to be displayed. </param>
        /// <exception cref="ArgumentException"> Thrown if the message argument is invalid. </exception>
        /// <exception cref="MethodExecutionCancelledException"> Thrown if method execution is cancelled. </exception>
        public void RunAcknowledge(string acknowledgeMessage)
        {
            // An empty or whitespace message throws ArgumentException here, before any UI event is
            // sent.
            BuiltInAcknowledge builtInAcknowledge = new BuiltInAcknowledge(_deviceModel.DtmComponent, acknowledgeMessage);
            RunBuildIn(builtInAcknowledge);
        }

        /// <summary>
        /// Runs Burst Mode built-in instruction.
        /// </summary>
        /// <param name="communicationDatas"> communicationData to be displayed. </param>
        public void RunBurstMode(byte[] communicationDatas)
        {
            // Unlike the acknowledge call, the burst and status built-ins skip RunBuildIn: they
            // neither wait for input nor detect cancellation.
            BuiltInBurstMode builtInBurstMode = new BuiltInBurstMode(_deviceModel.DtmComponent, communicationDatas);
            builtInBurstMode.UpdateUi();
        }

        /// <summary>
        /// Runs Burst Command Number built-in instruction.
        /// </summary>
        /// <param name="communicationDatas"> communicationData to be displayed. </param>
        public void RunBurstCommandNumber(byte[] communicationDatas)
        {
            BuiltInBurstCommandNumber builtInBurstCommandNumber = new BuiltInBurstCommandNumber(_deviceModel.DtmComponent, communicationDatas);
            builtInBurstCommandNumber.UpdateUi();
        }

        /// <summary>
        /// Runs Burst Device Variable built-in instruction.
        /// </summary>
        /// <param name="communicationDatas"> communicationData to be displayed. </param>
        public void RunBurstDeviceVariable(byte[] communicationDatas)
        {
            BuiltInBurstDeviceVariable builtInBurstDeviceVariable = new BuiltInBurstDeviceVariable(_deviceModel.DtmComponent, communicationDatas);
            builtInBurstDeviceVariable.UpdateUi();
        }

        /// <summary>
        /// Runs Burst Mode Configuration built-in instruction.
        /// </summary>
        /// <param name="communicationDatas"> communicationData to be displayed. </param>
        public void RunBurstModeConfiguration(byte[] communicationDatas)
        {
            BuiltInBurstModeConfiguration builtInBurstModeConfiguration = new BuiltInBurstModeConfiguration(_deviceModel.DtmComponent, communicationDatas);
            builtInBurstModeConfiguration.UpdateUi();
        }

        /// <summary>
        /// Runs Burst Trigger built-in instruction.
        /// </summary>
        /// <param name="communicationDatas"> communicationData to be displayed. </param>
        public void RunBurstTrigger(byte[] communicationDatas)
        {
            BuiltInBurstTrigger builtInBurstTrigger = new BuiltInBurstTrigger(_deviceModel.DtmComponent, communicationDatas);
            builtInBurstTrigger.UpdateUi();
        }

        /// <summary>
        /// Runs Burst Period built-in instruction.
        /// </summary>
        /// <param name="communicationDatas"> communicationData to be displayed. </param>
        public void RunBurstPeriod(byte[] communicationDatas)
        {
            BuiltInBurstPeriod builtInBurstPeriod = new BuiltInBurstPeriod(_deviceModel.DtmComponent, communicationDatas);
            builtInBurstPeriod.UpdateUi();
        }

        /// <summary>
        /// Runs Command 15 built-in instruction.
        /// </summary>
        /// <param name="communicationDatas"> communicationData to be displayed. </param>
        public void RunCommand15(byte[] communicationDatas)
        {
            BuiltInCommand15 builtInCommand15 = new BuiltInCommand15(_deviceModel.DtmComponent, communicationDatas);
            builtInCommand15.UpdateUi();
        }


        /// <summary>
        /// Runs Device Specific Status 0 built-in instruction.
        /// </summary>
        /// <param name="status"> Device specific status byte to be displayed. </param>
        public void RunDeviceSpecificStatus0(byte status)
        {
            BuiltInDeviceSpecificStatus0 builtInDeviceSpecificStatus0 = new BuiltInDeviceSpecificStatus0(_deviceModel.DtmComponent, status);
            builtInDeviceSpecificStatus0.UpdateUi();
        }

        /// <summary>
        /// Runs GetParameterValue built-in instruction.
        /// </summary>
        /// <param name="parameter"> Parameter instance whose value is requested from the user. </param>
        /// <exception cref="MethodExecutionCancelledException"> Thrown if method execution is cancelled. </exception>
        public void RunGetParameterVarValue(IParameter parameter)
        {
            // The parameter must not be null and must hold a non-null value unless it is an
            // enumeration. Otherwise the type lookup in UpdateUi throws.
            BuiltInGetParameterValue builtInGetParameterValue = new BuiltInGetParameterValue(_deviceModel.DtmComponent, parameter);
            RunBuildIn(builtInGetParameterValue);
        }

        /// <summary>
        /// Runs SelectFromList built-in instruction.
        /// </summary>
        /// <param name="label"> Label of the drop-down menu. </param>
        /// <param name="options"> A semicolon-separated (;) list of choices to be shown in the drop-down list user interface. </param>
        /// <param name="defaultChoice"> 0-based number value that indicates the selected item of drop-down list. </param>
        /// <returns> The index of the user selection, 0-based. </returns>
        /// <exception cref="NullReferenceException"> Thrown if options is null. </exception>
        /// <exception cref="ArgumentException"> Thrown if label is invalid or the defaultChoice number is negative. </exception>
        /// <exception cref="MethodExecutionCancelledException"> Thrown if method execution is cancelled. </exception>
        public int RunSelectFromList(string label, string options, int defaultChoice = 0)
        {
            // A null options string throws NullReferenceException before any validation. An empty
            // string still yields one empty entry, so the empty-list check never fires from this
            // path. For example, "a;;b" gives three entries, one of them empty.
            List<string> optionList = options.Split(';').ToList();

            // Only defaultChoice < 0 is rejected, so a default beyond the last entry is passed
            // through to the UI.
            BuiltInSelectFromList builtInSelectFromList = new BuiltInSelectFromList(_deviceModel.DtmComponent, label, optionList, defaultChoice);

            RunBuildIn(builtInSelectFromList);

            // GetSelection reads the XML parsed in SetUserInputResult, so it is valid only after a
            // non-cancelled wait.
            return builtInSelectFromList.GetSelection();
        }

        /// <summary>
        /// Executes the specified DTM built-in UI.
        /// </summary>
        /// <remarks>
        /// After activation of the UI, waits until a user input event signal or a cancel signal is received.
        /// If the execution is cancelled, an exception is thrown and method execution is brought to end.
        /// Otherwise the built-in UI is executed.
        /// </remarks>
        /// <exception cref="MethodExecutionCancelledException">Thrown if method execution is cancelled.</exception>
        private void RunBuildIn(BuiltInUiBase buildInUi)
        {
            try
            {
                // The page is set before UpdateUi, so that a response arriving quickly is parsed
                // into this built-in rather than dropped.
                SetCurrentMethodPage(buildInUi);

                buildInUi.UpdateUi();

                // Wait for user input or a cancel signal.
                var signalIndex = WaitHandle.WaitAny(_waitHandles);

                // WaitAny returns the lowest signalled index, so when input and cancel are both
                // pending, input wins and the cancel stays latched for the next built-in.
                if (signalIndex == 1)
                {
                    // Method execution cancel signal is given.
                    throw new MethodExecutionCancelledException("Method execution is cancelled by user.");
                }

                // A user pressing cancel on the page itself ends the method just as an external
                // cancel does.
                if (buildInUi.UserResultCode == Shared.Method.UserActionResultCode.Cancel)
                {
                    throw new MethodExecutionCancelledException("Method execution is cancelled by user.");
                }

                // Execute runs only after a signal and a non-cancel result. A result code still at
                // its default Timeout also reaches this line.
                buildInUi.Execute();
            }
            finally
            {
                // Clear the reference to the current method page.
                ClearCurrentMethodPage();
            }
        }

        /// <summary>
        /// Sets the current method page.
        /// </summary>
        /// <param name="buildInUi"> The DTM built-in UI </param>
        private void SetCurrentMethodPage(BuiltInUiBase buildInUi)
        {
            _userInputArrivedEvent.Reset();
            _currentMethodPage = buildInUi;
        }

        /// <summary>
        /// Clear the current method page.
        /// </summary>
        private void ClearCurrentMethodPage()
        {
            _currentMethodPage = null;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            // Only _userInputArrivedEvent is released here; _cancelEvent is left as is.
            Dispose(true);
        }

        // Member variables
        private readonly DeviceModelBase _deviceModel;
        private readonly AutoResetEvent _userInputArrivedEvent;
        private readonly AutoResetEvent _cancelEvent;
        private readonly WaitHandle[] _waitHandles;
        private BuiltInUiBase _currentMethodPage;

        private bool _disposed = false;

        /// <summary>
        /// Disposes the instance of Executor.
        /// </summary>
        /// <param name="disposing">Determines whether to release resources of managed objects.</param>
        protected void Dispose(bool disposing)
        {
            // Repeated calls are no-ops after the first.
            if (_disposed)
            {
                // Already called, do nothing.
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
