/*
 * Gives the keys for device variable 6, built as deviceVariable6_ plus the property name without
 * the underscore. It overrides all fifteen base properties and none throws.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID
{
    public class DeviceVariable6ID:DeviceVariableIDBase
    {
        public override string _Value => "deviceVariable6_Value";

        public override string _Unit => "deviceVariable6_Unit";

        public override string _Family => "deviceVariable6_Family";

        public override string _Classification => "deviceVariable6_Classification";

        public override string _PDQ => "deviceVariable6_PDQ";

        public override string _LS => "deviceVariable6_LS";

        public override string _Status => "deviceVariable6_Status";

        public override string _USL => "deviceVariable6_USL";

        public override string _LSL => "deviceVariable6_LSL";

        public override string _MinimumSpan => "deviceVariable6_MinimumSpan";

        public override string _DampingValue => "deviceVariable6_DampingValue";

        /// <summary>
        /// _UpdatePeriod returns a key here, while PVID, SVID, TVID and QVID all throw
        /// NotSupportedException for it.
        /// </summary>
        public override string _UpdatePeriod => "deviceVariable6_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable6_SerialNumber";

        public override string _Simulated => "deviceVariable6_Simulated";
        public override string _Properties => "deviceVariable6_Properties";
    }
}
