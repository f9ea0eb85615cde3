using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of Burst Command Number UI implementation.
    /// </summary>
    internal class BuiltInBurstCommandNumber : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInBurstCommandNumber" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="communicationDatas"> The communication data to be passed to the UI. </param>
        public BuiltInBurstCommandNumber(IDtmComponent dtmComponent, byte[] communicationDatas)
            : base(dtmComponent)
        {
            // Null is allowed through unchanged. The Length check cannot fail, because array
            // lengths are never negative.
            if (communicationDatas != null)
                if (communicationDatas.Length < 0)
                {
                    throw new System.ArgumentException("communication data can't less than 0.", nameof(communicationDatas));
                }

            // The caller's array reference is stored as is, so later changes made by the caller
            // show up in the event.
            _communicationDatas = communicationDatas;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // The executor calls this directly, without waiting for user input or cancellation, so
            // this event is fire-and-forget.
            BurstCommandNumberEvent dtmEvent = new BurstCommandNumberEvent();
            dtmEvent.communicationData = _communicationDatas;
            SendDtmEvent(dtmEvent);
        }
        private readonly byte[] _communicationDatas;
    }
}
