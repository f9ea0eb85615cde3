/*
 * Maps secondary-variable properties to keys prefixed SecondaryVariable. Seven properties return a
 * key and eight throw NotSupportedException, the same split as TVID and QVID, so a caller can read
 * all three through one base reference with the same guards.
 */
using System;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID
{
    public class SVID:DeviceVariableIDBase
    {
        public override string _Value => "SecondaryVariable";

        public override string _Unit => "SecondaryVariableUnit";

        public override string _Family => throw new NotSupportedException();

        public override string _Classification => "SecondaryVariableClassification";

        public override string _PDQ => throw new NotSupportedException();

        public override string _LS => throw new NotSupportedException();

        public override string _Status => throw new NotSupportedException();

        public override string _USL => "SecondaryVariableUpperSensorLimit";

        public override string _LSL => "SecondaryVariableLowerSensorLimit";

        public override string _MinimumSpan => "SecondaryVariableMinimumSpan";

        /// <summary>
        /// Throws here, while PVID returns PrimaryVariableDampingValue. Code that reads the damping
        /// key for any variable must therefore handle the exception.
        /// </summary>
        public override string _DampingValue => throw new NotSupportedException();

        public override string _UpdatePeriod => throw new NotSupportedException();

        public override string _SerialNumber => "SecondaryVariableSensorSerialNumber";

        public override string _Simulated => throw new NotSupportedException();

        public override string _Properties => throw new NotSupportedException();
    }
}
