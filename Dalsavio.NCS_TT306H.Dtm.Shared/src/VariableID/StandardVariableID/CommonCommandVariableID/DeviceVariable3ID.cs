/*
 * Gives the keys for device variable 3, formed as deviceVariable3_ plus the property name without
 * the underscore. All fifteen base properties return a key and none throws.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID
{
    public class DeviceVariable3ID:DeviceVariableIDBase
    {
        public override string _Value => "deviceVariable3_Value";

        public override string _Unit => "deviceVariable3_Unit";

        public override string _Family => "deviceVariable3_Family";

        public override string _Classification => "deviceVariable3_Classification";

        public override string _PDQ => "deviceVariable3_PDQ";

        public override string _LS => "deviceVariable3_LS";

        public override string _Status => "deviceVariable3_Status";

        /// <summary>
        /// _USL and _LSL are both plain strings, so the compiler cannot catch a call site that
        /// swaps the upper and lower limit keys.
        /// </summary>
        public override string _USL => "deviceVariable3_USL";

        public override string _LSL => "deviceVariable3_LSL";

        public override string _MinimumSpan => "deviceVariable3_MinimumSpan";

        public override string _DampingValue => "deviceVariable3_DampingValue";

        public override string _UpdatePeriod => "deviceVariable3_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable3_SerialNumber";

        public override string _Simulated => "deviceVariable3_Simulated";
        public override string _Properties => "deviceVariable3_Properties";
    }
}
