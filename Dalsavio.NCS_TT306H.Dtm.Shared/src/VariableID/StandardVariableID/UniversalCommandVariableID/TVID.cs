/*
 * Maps tertiary-variable properties to keys prefixed TertiaryVariable. Value, unit,
 * classification, both sensor limits, minimum span and serial number return keys, and every other
 * property throws NotSupportedException on read.
 */
using System;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.UniversalCommandVariableID
{
    /// <summary>
    /// Derives from DeviceVariableIDBase rather than the dynamic base, so it has no range or loop
    /// properties and cannot be held by a DynamicVariableIDBase reference.
    /// </summary>
    public class TVID:DeviceVariableIDBase
    {
        public override string _Value => "TertiaryVariable";

        public override string _Unit => "TertiaryVariableUnit";

        public override string _Family => throw new NotSupportedException();

        public override string _Classification => "TertiaryVariableClassification";

        public override string _PDQ => throw new NotSupportedException();

        public override string _LS => throw new NotSupportedException();

        public override string _Status => throw new NotSupportedException();

        public override string _USL => "TertiaryVariableUpperSensorLimit";

        public override string _LSL => "TertiaryVariableLowerSensorLimit";

        public override string _MinimumSpan => "TertiaryVariableMinimumSpan";

        public override string _DampingValue => throw new NotSupportedException();

        public override string _UpdatePeriod => throw new NotSupportedException();

        public override string _SerialNumber => "TertiaryVariableSensorSerialNumber";

        public override string _Simulated => throw new NotSupportedException();

        public override string _Properties => throw new NotSupportedException();
    }
}
