/*
 * Carries one non-blank message, which UpdateUi sends to the DTM component as a
 * ShowDisplayUiEvent; unlike the delay built-in it sets no duration.
 */
using Fdt.Dtm.CommonComponent.Contract;
using System;
using Dalsavio.G0310.Dtm.Shared.Method.BuildIns;

namespace Dalsavio.MC0310.Dtm.ParameterExposure.Methods.BuiltIns
{
	class BuiltInDisplay : BuiltInUiBase
	{
		readonly string _displayMessage;
		public BuiltInDisplay(IDtmComponent dtmComponent, string displayMessage) : base(dtmComponent)
		{
			// Null or blank text throws before the field is set, so no instance holds an empty
			// message.
			if (string.IsNullOrWhiteSpace(displayMessage))
			{
				throw new ArgumentException("The argument '{0}' can't be null, empty or whitespace.",
					nameof(displayMessage));
			}
			_displayMessage = displayMessage;
		}
		public override void UpdateUi()
		{
			var displayUiEvent = new ShowDisplayUiEvent();
			displayUiEvent.DisplayMessage = _displayMessage;
			SendDtmEvent(displayUiEvent);
		}
	}
}
