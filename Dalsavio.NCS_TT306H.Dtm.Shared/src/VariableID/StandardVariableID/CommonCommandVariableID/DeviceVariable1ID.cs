/*
 * Supplies the keys for device variable 1. Each property returns deviceVariable1_ followed by its
 * name without the underscore, so _DampingValue gives deviceVariable1_DampingValue. All fifteen
 * base properties are overridden and none throws.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID
{
    public class DeviceVariable1ID:DeviceVariableIDBase
    {
        public override string _Value => "deviceVariable1_Value";

        public override string _Unit => "deviceVariable1_Unit";

        public override string _Family => "deviceVariable1_Family";

        public override string _Classification => "deviceVariable1_Classification";

        /// <summary>
        /// _PDQ and _LS return keys here, whereas the primary variable class throws
        /// NotSupportedException for them. Code that reads every property of any variable class
        /// must expect both outcomes.
        /// </summary>
        public override string _PDQ => "deviceVariable1_PDQ";

        public override string _LS => "deviceVariable1_LS";

        public override string _Status => "deviceVariable1_Status";

        public override string _USL => "deviceVariable1_USL";

        public override string _LSL => "deviceVariable1_LSL";

        public override string _MinimumSpan => "deviceVariable1_MinimumSpan";

        public override string _DampingValue => "deviceVariable1_DampingValue";

        public override string _UpdatePeriod => "deviceVariable1_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable1_SerialNumber";

        public override string _Simulated => "deviceVariable1_Simulated";

        public override string _Properties => "deviceVariable1_Properties";
    }
}
