using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of Burst Mode Configuration UI implementation.
    /// </summary>
    internal class BuiltInBurstModeConfiguration : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInBurstModeConfiguration" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="communicationDatas"> The communication data to be passed to the UI. </param>
        public BuiltInBurstModeConfiguration(IDtmComponent dtmComponent, byte[] communicationDatas)
            : base(dtmComponent)
        {
            // A null array is accepted. Array lengths are never negative, so this check never
            // throws.
            if (communicationDatas != null)
                if (communicationDatas.Length < 0)
                {
                    throw new System.ArgumentException("communication data can't less than 0.", nameof(communicationDatas));
                }

            // The caller's array is kept by reference, so changes made between construction and
            // UpdateUi are sent along with the event.
            _communicationDatas = communicationDatas;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // The executor calls UpdateUi directly, so the burst configuration is shown without
            // blocking the method for user input.
            BurstModeConfigurationEvent dtmEvent = new BurstModeConfigurationEvent();
            dtmEvent.communicationData = _communicationDatas;
            SendDtmEvent(dtmEvent);
        }
        private readonly byte[] _communicationDatas;
    }
}
