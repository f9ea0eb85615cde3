using Fdt.Dtm.CommonComponent.Contract;

using Dalsavio.NCS_PT105IIH.Dtm.Shared.Method;

using System;

namespace Dalsavio.NCS_PT105IIH.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represent built in acknowledge.
    /// </summary>
    internal class BuiltInAcknowledge : BuiltInUiBase
    {
        /// <summary>
        /// Never null, empty or whitespace once constructed.
        /// </summary>
        private readonly string _acknowledgeMessage;

        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInAcknowledge"/> class.
        /// </summary>
        /// <param name="dtmComponent">DTM Component.</param>
        /// <param name="acknowledgeMessage">Acknowledge message.</param>
        public BuiltInAcknowledge(IDtmComponent dtmComponent, string acknowledgeMessage)
            : base(dtmComponent)
        {
            // A message must be shown, so blank text is rejected here instead of showing an empty
            // dialog.
            if (string.IsNullOrWhiteSpace(acknowledgeMessage))
            {
                throw new ArgumentException("Acknowledge message can't be null, empty or whitespace.", nameof(acknowledgeMessage));
            }

            _acknowledgeMessage = acknowledgeMessage;
        }

        /// <summary>
        /// Update UI.
        /// </summary>
        public override void UpdateUi()
        {
            ShowAcknowledgeEvent showAcknowledgeEvent = new ShowAcknowledgeEvent
            {
                AcknowledgeMessage = _acknowledgeMessage,
            };

            // Only shows the dialog. BuiltInExecutor blocks until the operator answers or cancels.
            SendDtmEvent(showAcknowledgeEvent);
        }
    }
}
