/*
 * Returns quaternary variable key strings for seven DeviceVariableIDBase members, each the literal
 * QuaternaryVariable followed by a suffix; the layout matches SVID and TVID except for that
 * prefix.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID
{
    public partial class QVID : QuaternaryVariableIDBase
    {
        public override string _Value => "QuaternaryVariable";

        public override string _Unit => "QuaternaryVariableUnit";

        public override string _Classification => "QuaternaryVariableClassification";

        public override string _USL => "QuaternaryVariableUpperSensorLimit";

        public override string _LSL => "QuaternaryVariableLowerSensorLimit";

        public override string _MinimumSpan => "QuaternaryVariableMinimumSpan";

        public override string _SerialNumber => "QuaternaryVariableSensorSerialNumber";
    }
}
