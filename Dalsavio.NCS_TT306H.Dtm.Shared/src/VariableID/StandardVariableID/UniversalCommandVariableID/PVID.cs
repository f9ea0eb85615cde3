/*
 * Gives the keys for the primary variable. It extends the dynamic-variable base, so besides the
 * device properties it supplies range, transfer function, loop current, alarm and loop-flag keys.
 * Seven properties throw NotSupportedException on read instead of returning a key: _Family, _PDQ,
 * _LS, _Status, _UpdatePeriod, _Simulated and _Properties. Callers must avoid these or catch the
 * exception.
 */
using System;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID
{
    public class PVID:DynamicVariableIDBase
    {
        /// <summary>
        /// _percentRange and _loopCurrent return keys without the PrimaryVariable prefix that most
        /// keys here carry.
        /// </summary>
        public override string _percentRange => "percentRange";

        public override string _transfer_function => "PrimaryVariableTransferFunctionCode";

        public override string _upperRange_value => "PrimaryVariableUpperRangeValue";

        public override string _lowerRange_value => "PrimaryVariableLowerRangeValue";

        public override string _loopCurrent => "loopCurrent";

        public override string _loop_alarm_code => "PrimaryVariableAlarmSelectionCode";

        public override string _loop_flags => "PrimaryVariableAnalogChannelFlags";

        public override string _Value => "PrimaryVariable";

        public override string _Unit => "PrimaryVariableUnit";

        public override string _Family => throw new NotSupportedException();

        public override string _Classification => "PrimaryVariableClassification";

        public override string _PDQ => throw new NotSupportedException();

        public override string _LS => throw new NotSupportedException();

        public override string _Status => throw new NotSupportedException();

        public override string _USL => "PrimaryVariableUpperSensorLimit";

        public override string _LSL => "PrimaryVariableLowerSensorLimit";

        public override string _MinimumSpan => "PrimaryVariableMinimumSpan";

        public override string _DampingValue => "PrimaryVariableDampingValue";

        public override string _UpdatePeriod => throw new NotSupportedException();

        public override string _SerialNumber => "PrimaryVariableTransducerSerialNumber";

        public override string _Simulated => throw new NotSupportedException();

        /// <summary>
        /// Declared in neither base class, so it is reachable only through a PVID reference.
        /// </summary>
        public string _RangeUnit => "RangeUnit";
        public override string _Properties => throw new NotSupportedException();
    }
}
