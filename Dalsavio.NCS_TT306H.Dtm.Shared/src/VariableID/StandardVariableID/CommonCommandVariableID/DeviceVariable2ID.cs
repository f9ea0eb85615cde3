/*
 * Gives the keys for device variable 2. It overrides all fifteen base properties with literal
 * strings built as deviceVariable2_ plus the property name, so none of them throws.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID
{
    public class DeviceVariable2ID:DeviceVariableIDBase
    {
        /// <summary>
        /// Each getter returns a string literal, and C# interns literals, so every call returns the
        /// same string instance. Reading a key repeatedly allocates nothing.
        /// </summary>
        public override string _Value => "deviceVariable2_Value";

        public override string _Unit => "deviceVariable2_Unit";

        public override string _Family => "deviceVariable2_Family";

        public override string _Classification => "deviceVariable2_Classification";

        public override string _PDQ => "deviceVariable2_PDQ";

        public override string _LS => "deviceVariable2_LS";

        public override string _Status => "deviceVariable2_Status";

        public override string _USL => "deviceVariable2_USL";

        public override string _LSL => "deviceVariable2_LSL";

        public override string _MinimumSpan => "deviceVariable2_MinimumSpan";

        public override string _DampingValue => "deviceVariable2_DampingValue";

        public override string _UpdatePeriod => "deviceVariable2_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable2_SerialNumber";

        public override string _Simulated => "deviceVariable2_Simulated";
        public override string _Properties => "deviceVariable2_Properties";
    }
}
