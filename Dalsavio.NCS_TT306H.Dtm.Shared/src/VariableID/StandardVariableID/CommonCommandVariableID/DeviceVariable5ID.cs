/*
 * Gives the keys for device variable 5. Each of the fifteen base properties returns
 * deviceVariable5_ plus its name without the underscore, so _Simulated gives
 * deviceVariable5_Simulated.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID
{
    /// <summary>
    /// The index 5 is written into every string. A class copied from this one for another variable
    /// must change all fifteen strings, or its keys clash with these.
    /// </summary>
    public class DeviceVariable5ID:DeviceVariableIDBase
    {
        public override string _Value => "deviceVariable5_Value";

        public override string _Unit => "deviceVariable5_Unit";

        public override string _Family => "deviceVariable5_Family";

        public override string _Classification => "deviceVariable5_Classification";

        public override string _PDQ => "deviceVariable5_PDQ";

        public override string _LS => "deviceVariable5_LS";

        public override string _Status => "deviceVariable5_Status";

        public override string _USL => "deviceVariable5_USL";

        public override string _LSL => "deviceVariable5_LSL";

        public override string _MinimumSpan => "deviceVariable5_MinimumSpan";

        public override string _DampingValue => "deviceVariable5_DampingValue";

        public override string _UpdatePeriod => "deviceVariable5_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable5_SerialNumber";

        public override string _Simulated => "deviceVariable5_Simulated";
        public override string _Properties => "deviceVariable5_Properties";
    }
}
