/*
 * Returns the primary variable's key strings for the seven PrimaryVariableIDBase members and eight
 * DeviceVariableIDBase members; most carry a PrimaryVariable prefix, and several differ from the
 * property name, as _transfer_function gives PrimaryVariableTransferFunctionCode.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID
{
    public partial class PVID : PrimaryVariableIDBase
    {
        /// <summary>
        /// _percentRange and _loopCurrent return bare names without the PrimaryVariable prefix the
        /// other keys carry.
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

        public override string _Classification => "PrimaryVariableClassification";

        public override string _USL => "PrimaryVariableUpperSensorLimit";

        public override string _LSL => "PrimaryVariableLowerSensorLimit";

        public override string _MinimumSpan => "PrimaryVariableMinimumSpan";

        public override string _DampingValue => "PrimaryVariableDampingValue";

        /// <summary>
        /// Uses TransducerSerialNumber where SVID, TVID and QVID use SensorSerialNumber.
        /// </summary>
        public override string _SerialNumber => "PrimaryVariableTransducerSerialNumber";
    }
}
