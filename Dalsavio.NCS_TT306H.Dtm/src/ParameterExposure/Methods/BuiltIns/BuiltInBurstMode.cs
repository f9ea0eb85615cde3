using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of Burst Mode UI implementation.
    /// </summary>
    internal class BuiltInBurstMode : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInBurstMode" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="communicationDatas"> The communication data to be passed to the UI. </param>
        public BuiltInBurstMode(IDtmComponent dtmComponent, byte[] communicationDatas)
            : base(dtmComponent)
        {
            // A null array is accepted and forwarded to the UI. The Length check can never be
            // true, because array lengths are never negative.
            if (communicationDatas != null)
                if (communicationDatas.Length < 0)
                {
                    throw new System.ArgumentException("communication data can't less than 0.", nameof(communicationDatas));
                }

            // The same array reference is stored and passed to the event, so the caller's later
            // changes to the array are visible.
            _communicationDatas = communicationDatas;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // The executor only calls UpdateUi for this class, so it sends an event without
            // waiting for user input and without checking for cancellation.
            BurstModeEvent dtmEvent = new BurstModeEvent();
            dtmEvent.communicationData = _communicationDatas;
            SendDtmEvent(dtmEvent);
        }
        private readonly byte[] _communicationDatas;
    }
}
