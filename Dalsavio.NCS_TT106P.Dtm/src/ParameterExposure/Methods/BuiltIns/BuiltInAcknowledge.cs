/*
 * Built-in UI step that asks the frame to show a fixed message for the user to acknowledge.
 */
using Fdt.Dtm.CommonComponent.Contract;
using System;
using Dalsavio.NCS_TT106P.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods.BuiltIns
{
    class BuiltInAcknowledge : BuiltInUiBase
    {
        private readonly string _acknowledgeMessage;

        public BuiltInAcknowledge(IDtmComponent dtmComponent, string acknowledgeMessage)
            : base(dtmComponent)
        {

            // Blank text is rejected at construction, so the event never carries an empty message.
            if (string.IsNullOrWhiteSpace(acknowledgeMessage))
            {
                throw new ArgumentException("Acknowledge message can't be null, empty or whitespace.", "acknowledgeMessage");
            }

            _acknowledgeMessage = acknowledgeMessage;
        }

        /// <summary>
        /// This only sends the event; BuiltInExecutor does the waiting for the reply.
        /// </summary>
        public override void UpdateUi()
        {
            ShowAcknowledgeEvent e = new ShowAcknowledgeEvent();
            e.AcknowledgeMessage = _acknowledgeMessage;
            SendDtmEvent(e);
        }
    }
}
