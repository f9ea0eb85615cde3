using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of Burst Trigger UI implementation.
    /// </summary>
    internal class BuiltInBurstTrigger : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInBurstTrigger" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="communicationDatas"> The communication data to be passed to the UI. </param>
        public BuiltInBurstTrigger(IDtmComponent dtmComponent, byte[] communicationDatas)
            : base(dtmComponent)
        {
            // Null is accepted, and the negative-length branch can never run, because array
            // lengths are never negative.
            if (communicationDatas != null)
                if (communicationDatas.Length < 0)
                {
                    throw new System.ArgumentException("communication data can't less than 0.", nameof(communicationDatas));
                }

            // The array reference is shared with the caller, so changes the caller makes before
            // UpdateUi appear in the event.
            _communicationDatas = communicationDatas;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // This is fire-and-forget: the executor never runs this through the wait for user
            // input or cancel.
            BurstTriggerEvent dtmEvent = new BurstTriggerEvent();
            dtmEvent.communicationData = _communicationDatas;
            SendDtmEvent(dtmEvent);
        }
        private readonly byte[] _communicationDatas;
    }
}
