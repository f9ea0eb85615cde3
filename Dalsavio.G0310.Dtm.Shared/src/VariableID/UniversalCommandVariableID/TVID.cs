/*
 * Gives the tertiary variable's keys for seven DeviceVariableIDBase members as TertiaryVariable
 * plus a suffix; _SerialNumber, for instance, returns TertiaryVariableSensorSerialNumber.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID
{
    public partial class TVID : TertiaryVariableIDBase
    {
        public override string _Value => "TertiaryVariable";

        public override string _Unit => "TertiaryVariableUnit";

        public override string _Classification => "TertiaryVariableClassification";

        public override string _USL => "TertiaryVariableUpperSensorLimit";

        public override string _LSL => "TertiaryVariableLowerSensorLimit";

        public override string _MinimumSpan => "TertiaryVariableMinimumSpan";

        public override string _SerialNumber => "TertiaryVariableSensorSerialNumber";
    }
}
