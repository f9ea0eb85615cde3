/*
 * Maps quaternary-variable properties to keys prefixed QuaternaryVariable. Seven properties return
 * a key. The other eight, including _DampingValue and _UpdatePeriod, throw NotSupportedException
 * when read, so generic code over DeviceVariableIDBase must handle the exception.
 */
using System;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID
{
    public class QVID:DeviceVariableIDBase
    {
        public override string _Value => "QuaternaryVariable";

        public override string _Unit => "QuaternaryVariableUnit";

        public override string _Family => throw new NotSupportedException();

        public override string _Classification => "QuaternaryVariableClassification";

        public override string _PDQ => throw new NotSupportedException();

        public override string _LS => throw new NotSupportedException();

        public override string _Status => throw new NotSupportedException();

        public override string _USL => "QuaternaryVariableUpperSensorLimit";

        public override string _LSL => "QuaternaryVariableLowerSensorLimit";

        public override string _MinimumSpan => "QuaternaryVariableMinimumSpan";

        public override string _DampingValue => throw new NotSupportedException();

        public override string _UpdatePeriod => throw new NotSupportedException();

        /// <summary>
        /// The key says SensorSerialNumber, while PVID uses TransducerSerialNumber. A key therefore
        /// cannot be formed by swapping the variable prefix alone.
        /// </summary>
        public override string _SerialNumber => "QuaternaryVariableSensorSerialNumber";

        public override string _Simulated => throw new NotSupportedException();

        public override string _Properties => throw new NotSupportedException();
    }
}
