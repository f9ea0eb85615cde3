using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of Burst Period UI implementation.
    /// </summary>
    internal class BuiltInBurstPeriod : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInBurstPeriod" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="communicationDatas"> The communication data to be passed to the UI. </param>
        public BuiltInBurstPeriod(IDtmComponent dtmComponent, byte[] communicationDatas)
            : base(dtmComponent)
        {
            // Null passes through unchanged. An array's Length is never below 0, so nothing is
            // ever thrown here.
            if (communicationDatas != null)
                if (communicationDatas.Length < 0)
                {
                    throw new System.ArgumentException("communication data can't less than 0.", nameof(communicationDatas));
                }

            // The event receives the caller's own array, not a copy.
            _communicationDatas = communicationDatas;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // The executor calls this without waiting, so no user response or cancel is awaited.
            BurstPeriodEvent dtmEvent = new BurstPeriodEvent();
            dtmEvent.communicationData = _communicationDatas;
            SendDtmEvent(dtmEvent);
        }
        private readonly byte[] _communicationDatas;
    }
}
