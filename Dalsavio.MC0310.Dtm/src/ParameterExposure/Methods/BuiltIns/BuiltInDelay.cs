/*
 * Holds a message and a positive number of seconds, both checked at construction. UpdateUi sends
 * the two together to the DTM component in one ShowDelayUiEvent.
 */
using System;
using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.G0310.Dtm.Shared.Method.BuidIns;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods.BuiltIns
{
	class BuiltInDelay : BuiltInUiBase
	{
		readonly string _displayMessage;
		readonly int _delaySeconds;
		
		public BuiltInDelay(IDtmComponent dtmComponent, int delaySeconds, string displayMessage) : base(dtmComponent)
		{
			// The message is checked before the delay, so when both arguments are bad the message
			// error is the one thrown.
			if (string.IsNullOrWhiteSpace(displayMessage))
			{
				throw new ArgumentException("The argument '{0}' can't be null, empty or whitespace.",
											nameof(displayMessage));
			}
			// Zero and negative delays are refused, so 1 is the smallest accepted delay.
			if (delaySeconds <= 0)
			{
				throw new ArgumentException("The argument '{0}' should be larger than 0.",
											nameof(delaySeconds));
			}
			_displayMessage = displayMessage;
			_delaySeconds = delaySeconds;
		}
		
		public override void UpdateUi()
		{
			var delayUiEvent = new ShowDelayUiEvent();
			delayUiEvent.DisplayMessage = _displayMessage;
			delayUiEvent.DelaySeconds = _delaySeconds;
			SendDtmEvent(delayUiEvent);
		}
	}
}
