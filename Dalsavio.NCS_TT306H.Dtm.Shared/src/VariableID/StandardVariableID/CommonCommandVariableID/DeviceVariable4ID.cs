/*
 * Gives the keys for device variable 4: deviceVariable4_ plus each property name without the
 * underscore. All fifteen base properties are overridden, and all return a key.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Shared.VariableID.StandardVariableID.CommonCommandVariableID
{
    /// <summary>
    /// Holds no fields, so every instance returns identical keys, and one shared instance serves as
    /// well as many.
    /// </summary>
    public class DeviceVariable4ID:DeviceVariableIDBase
    {
        public override string _Value => "deviceVariable4_Value";

        public override string _Unit => "deviceVariable4_Unit";

        public override string _Family => "deviceVariable4_Family";

        public override string _Classification => "deviceVariable4_Classification";

        public override string _PDQ => "deviceVariable4_PDQ";

        public override string _LS => "deviceVariable4_LS";

        public override string _Status => "deviceVariable4_Status";

        public override string _USL => "deviceVariable4_USL";

        public override string _LSL => "deviceVariable4_LSL";

        public override string _MinimumSpan => "deviceVariable4_MinimumSpan";

        public override string _DampingValue => "deviceVariable4_DampingValue";

        public override string _UpdatePeriod => "deviceVariable4_UpdatePeriod";

        public override string _SerialNumber => "deviceVariable4_SerialNumber";

        public override string _Simulated => "deviceVariable4_Simulated";
        public override string _Properties => "deviceVariable4_Properties";
    }
}
