/*
 * Adds seven abstract key properties on top of DeviceVariableIDBase for range percent, transfer
 * function, upper and lower range values, loop current, alarm code and loop flags; PVID implements
 * them.
 */
using Dalsavio.G0310.Dtm.Shared.VariableID.CommonCommandVariableID;

namespace Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID
{
    public abstract class PrimaryVariableIDBase : DeviceVariableIDBase
    {
        public abstract string _percentRange { get; }

        public abstract string _transfer_function { get; }

        public abstract string _upperRange_value { get; }

        public abstract string _lowerRange_value { get; }

        public abstract string _loopCurrent { get; }

        public abstract string _loop_alarm_code { get; }

        public abstract string _loop_flags { get; }
    }
}
