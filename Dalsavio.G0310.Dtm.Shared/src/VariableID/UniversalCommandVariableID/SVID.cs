/*
 * Mirrors QVID and TVID for the secondary variable: seven DeviceVariableIDBase members return
 * SecondaryVariable plus a suffix, so _USL gives SecondaryVariableUpperSensorLimit.
 */
namespace Dalsavio.G0310.Dtm.Shared.VariableID.UniversalCommandVariableID
{
    public partial class SVID : SecondaryVariableIDBase
    {

        public override string _Value => "SecondaryVariable";

        public override string _Unit => "SecondaryVariableUnit";

        public override string _Classification => "SecondaryVariableClassification";

        public override string _USL => "SecondaryVariableUpperSensorLimit";

        public override string _LSL => "SecondaryVariableLowerSensorLimit";

        public override string _MinimumSpan => "SecondaryVariableMinimumSpan";

        public override string _SerialNumber => "SecondaryVariableSensorSerialNumber";
    }
}
