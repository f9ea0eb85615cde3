using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of Burst Device Variable UI implementation.
    /// </summary>
    internal class BuiltInBurstDeviceVariable : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInBurstDeviceVariable" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="communicationDatas"> The communication data to be passed to the UI. </param>
        public BuiltInBurstDeviceVariable(IDtmComponent dtmComponent, byte[] communicationDatas)
            : base(dtmComponent)
        {
            // Null passes through to the event. A negative length is impossible, so this branch
            // never throws.
            if (communicationDatas != null)
                if (communicationDatas.Length < 0)
                {
                    throw new System.ArgumentException("communication data can't less than 0.", nameof(communicationDatas));
                }

            // The array is shared with the caller and not copied, so the caller's changes before
            // UpdateUi reach the UI.
            _communicationDatas = communicationDatas;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // This event is sent straight from the executor and never waits for user input, so no
            // cancel is detected here.
            BurstDeviceVariableEvent dtmEvent = new BurstDeviceVariableEvent();
            dtmEvent.communicationData = _communicationDatas;
            SendDtmEvent(dtmEvent);
        }
        private readonly byte[] _communicationDatas;
    }
}
