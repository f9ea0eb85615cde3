using System;
using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents built-in implementation of Acknowledge UI.
    /// </summary>
    internal class BuiltInAcknowledge : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInAcknowledge" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="acknowledgeMessage"> The message to be displayed on the UI. </param>
        /// <exception cref="System.ArgumentException"> Thrown if acknowledgeMessage is null, empty or whitespace. </exception>
        public BuiltInAcknowledge(IDtmComponent dtmComponent, string acknowledgeMessage)
            : base(dtmComponent)
        {
            // This is checked when the object is constructed, so an invalid message throws before
            // any UI event is sent or any wait starts.
            if (string.IsNullOrWhiteSpace(acknowledgeMessage))
            {
                throw new ArgumentException("Acknowledge message can't be null, empty or whitespace.", nameof(acknowledgeMessage));
            }

            // The message is kept as is and sent unchanged with each UpdateUi call.
            _acknowledgeMessage = acknowledgeMessage;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            ShowAcknowledgeUiEvent dtmEvent = new ShowAcknowledgeUiEvent();
            dtmEvent.AcknowledgeMessage = _acknowledgeMessage;
            SendDtmEvent(dtmEvent);
        }

        // Member variables
        private readonly string _acknowledgeMessage;
    }
}
