using System;
using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of ShowDelay UI implementation.
    /// </summary>
    internal class BuiltInDelay : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInDelay" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="delaySeconds"> The delay seconds. </param>
        /// <param name="displayMessage"> The message to be displayed on the UI. </param>
        /// <exception cref="System.ArgumentException"> Thrown if displayMessage is invalid or delaySeconds number is less than 1. </exception>
        public BuiltInDelay(IDtmComponent dtmComponent, int delaySeconds, string displayMessage)
            : base(dtmComponent)
        {
            // The message is checked before the delay, so when both arguments are invalid, the
            // message error is the one reported.
            if (string.IsNullOrWhiteSpace(displayMessage))
            {
                // The "{0}" in this text is never formatted, so it appears literally in the
                // exception message.
                throw new ArgumentException("The argument '{0}' can't be null, empty or whitespace.", nameof(displayMessage));
            }

            // Zero is rejected along with negative values, so the smallest accepted delay is 1
            // second.
            if (delaySeconds <= 0)
            {
                throw new ArgumentException("The argument '{0}' should be larger than 0.", nameof(delaySeconds));
            }

            _displayMessage = displayMessage;
            _delaySeconds = delaySeconds;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // This class only forwards the delay length and the message to the UI. How the waiting
            // is handled is up to the UI.
            ShowDelayUiEvent dtmEvent = new ShowDelayUiEvent();
            dtmEvent.DisplayMessage = _displayMessage;
            dtmEvent.DelaySeconds = _delaySeconds;
            SendDtmEvent(dtmEvent);
        }

        private readonly string _displayMessage;

        private readonly int _delaySeconds;
    }
}
