using Fdt.Dtm.CommonComponent.Contract;
using Dalsavio.NCS_TT306H.Dtm.Shared.Method;

namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods.BuiltIns
{
    /// <summary>
    /// Represents an instance of Command 15 UI implementation.
    /// </summary>
    internal class BuiltInCommand15 : BuiltInUiBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuiltInCommand15" /> class.
        /// </summary>
        /// <param name="dtmComponent"> The DTM component. </param>
        /// <param name="communicationDatas"> The communication data to be passed to the UI. </param>
        public BuiltInCommand15(IDtmComponent dtmComponent, byte[] communicationDatas)
            : base(dtmComponent)
        {
            // A null array is allowed. The Length check cannot be true, because array lengths are
            // never negative.
            if (communicationDatas != null)
                if (communicationDatas.Length < 0)
                {
                    throw new System.ArgumentException("communication data can't less than 0.", nameof(communicationDatas));
                }

            // The reference is stored as is, so the UI sees any changes the caller made to the
            // array.
            _communicationDatas = communicationDatas;
        }

        /// <inheritdoc/>
        public override void UpdateUi()
        {
            // The executor sends this directly, so showing the command-15 data never blocks the
            // method thread.
            BurstCommand15Event dtmEvent = new BurstCommand15Event();
            dtmEvent.communicationData = _communicationDatas;
            SendDtmEvent(dtmEvent);
        }
        private readonly byte[] _communicationDatas;
    }
}
