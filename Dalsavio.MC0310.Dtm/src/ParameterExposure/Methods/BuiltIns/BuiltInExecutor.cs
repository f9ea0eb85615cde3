using System;
using System.Linq;
using System.Threading;
using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.MC0310.Dtm.ParameterExposure.Methods.Exceptions;
using Dalsavio.G0310.Dtm.Shared.Method.Common;
using SydaRio.DtmManager.FdtIntegration;
using SydaRio.DtmManager.Parameter.Types;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Runs one UI built-in at a time. It raises the UI event, then blocks the calling thread until
    /// SetUserInputResult or CancelExecution signals.
    /// </summary>
    public class BuiltInExecutor: IDisposable {
		readonly DeviceModelBase _deviceModel;
		
		readonly AutoResetEvent _userInputArrivedEvent;
		readonly AutoResetEvent _cancelEvent;
		readonly WaitHandle[] _waitHandles;
		
		BuiltInUiBase _currentBuiltIn;
		
		bool _disposed = false;
		
		public BuiltInExecutor(DeviceModelBase deviceModelBase) {
			_deviceModel = deviceModelBase;
			
			// Each Set releases a single wait. A Set made while nobody waits stays signaled and
			// releases the next wait at once; the input event is reset when a built-in is set,
			// so only a cancel carries over to the next wait.
			_userInputArrivedEvent = new AutoResetEvent(false);
			_cancelEvent = new AutoResetEvent(false);
			// WaitAny returns the array index, so index 1 must stay the cancel event. If both
			// events are signaled, WaitAny returns the lower index, so input wins over cancel.
			_waitHandles = new WaitHandle[] {_userInputArrivedEvent, _cancelEvent};
			
			_currentBuiltIn = null;
		}
		
		public void CancelExecution(){
			_cancelEvent.Set();
		}
		
		/// <summary>
		/// Input is parsed into the current built-in before the event is set, so the waiting thread
		/// sees the result. With no built-in current, the input is dropped and no signal is raised.
		/// </summary>
		public void SetUserInputResult(string userInputResult) {
			if (_currentBuiltIn != null) {
				_currentBuiltIn.ParseUserInputResult(userInputResult);
				_userInputArrivedEvent.Set();
			}
		}
		
		public void RunAcknowledge(string acknowledgeMessage) {
			var builtIn = new BuiltInAcknowledge(_deviceModel.DtmComponent, acknowledgeMessage);
			RunBuiltIn(builtIn);
		}
		public void RunDelay(int delaySeconds, string displayMessage) {
			var builtIn = new BuiltInDelay(_deviceModel.DtmComponent, delaySeconds, displayMessage);
			RunBuiltIn(builtIn);
		}
		public void RunDisplay(string displayMessage) {
			var builtIn = new BuiltInDisplay(_deviceModel.DtmComponent, displayMessage);
			RunBuiltIn(builtIn);
		}
		private void RunBuiltIn(BuiltInUiBase builtIn) {
			try {
				// Set before UpdateUi so that input arriving right after the event is parsed into
				// this built-in. The finally block clears it, so late input cannot reach a
				// finished built-in.
				SetCurrentBuiltIn(builtIn);
				
				builtIn.UpdateUi();
				var waitResult = WaitHandle.WaitAny(_waitHandles);
				if (waitResult == 1) {
					throw new MethodExecutionCancelledException("Method execution is cancelled by user.");
				}
				// A cancel can come from the cancel event or from the user's result code. Execute
				// runs only after both checks pass.
				if (builtIn.UserResultCode == UserActionResultCode.Cancel) {
					throw new MethodExecutionCancelledException("Method execution is cancelled by user.");
				}
				builtIn.Execute();
			} finally {
				ClearCurrentBuiltIn();
			}
		}
		public void RunGetParameterVarValue(IParameter parameter, string displayMessage = null) {
			var builtIn = new BuiltInGetParameterValue(_deviceModel.DtmComponent, parameter, displayMessage);
			RunBuiltIn(builtIn);
		}
		public int RunSelectFromList(string label, string options, int defaultChoice = 0) {
			// "A;B" gives entries 0 and 1. An empty string gives one empty entry.
			var optionList = options.Split(';').ToList();
			var builtIn = new BuiltInSelectFromList(_deviceModel.DtmComponent, label, optionList, defaultChoice);
			RunBuiltIn(builtIn);
			return builtIn.GetSelection();
		}

		void SetCurrentBuiltIn(BuiltInUiBase builtIn) {
			_userInputArrivedEvent.Reset();
			_currentBuiltIn = builtIn;
		}
		void ClearCurrentBuiltIn() {
			_currentBuiltIn = null;
		}
		
		#region IDisposable
		
		public void Dispose() {
			Dispose(true);
		}
		
		protected void Dispose(bool disposing) {
			// Repeated calls return early.
			if (_disposed) {
				return;
			}
			if (disposing) {
				//dispose managed.
				if (_userInputArrivedEvent != null) {
					_userInputArrivedEvent.Dispose();
				}
			}
			
			_disposed = true;
		}
		
		#endregion
	}
}
