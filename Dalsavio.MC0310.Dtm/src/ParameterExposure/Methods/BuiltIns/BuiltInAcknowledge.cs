/*
 * Wraps one acknowledge message in a UI built-in. The constructor rejects a blank message, and
 * UpdateUi sends the stored text to the DTM component as a ShowAcknowledgeUiEvent.
 */
using System;
using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.G0310.Dtm.Shared.Method.BuidIns;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods.BuiltIns
{
	class BuiltInAcknowledge : BuiltInUiBase
	{
		readonly string _acknowledgeMessage;
		
		public BuiltInAcknowledge(IDtmComponent dtmComponent, string acknowledgeMessage) : base(dtmComponent)
		{
			// A null, empty or whitespace-only message throws here, so UpdateUi never sends a
			// blank prompt.
			if (string.IsNullOrWhiteSpace(acknowledgeMessage))
			{
				throw new ArgumentException("Acknowledge message can't be null, empty or whitespace.", 
											nameof(acknowledgeMessage));
			}
			_acknowledgeMessage = acknowledgeMessage;
		}
		
		public override void UpdateUi()
		{
			var ackUiEvent = new ShowAcknowledgeUiEvent();
			ackUiEvent.AcknowledgeMessage = _acknowledgeMessage;
			SendDtmEvent(ackUiEvent);
		}
	}
}
