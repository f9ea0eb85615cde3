using System;
using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method.BuildIns;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of ShowDisplay UI implementation.
    /// </summary>
    internal class BuiltInDisplay : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInDisplay" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="displayMessage"> The message to be displayed on the UI. </param>
        /// <exception cref="System.ArgumentException"> Thrown if displayMessage is invalid. </exception>
        public BuiltInDisplay(IDtmComponent dtmComponent, string displayMessage)
            : base(dtmComponent)
        {
            // The check happens at construction, so an empty or whitespace message throws before
            // any event is sent.
            if (string.IsNullOrWhiteSpace(displayMessage))
            {
                // The "{0}" placeholder is never filled in and appears literally in the exception
                // message.
                throw new ArgumentException("The argument '{0}' can't be null, empty or whitespace.", nameof(displayMessage));
            }

            _displayMessage = displayMessage;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // The stored message is sent unchanged each time UpdateUi is called.
            ShowDisplayUiEvent dtmEvent = new ShowDisplayUiEvent();
            dtmEvent.DisplayMessage = _displayMessage;
            SendDtmEvent(dtmEvent);
        }

        private readonly string _displayMessage;
    }
}
