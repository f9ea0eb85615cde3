/*
 * Maps each per-variable property of DeviceVariableIDBase to a fixed string key for device
 * variable 0. Each key is built as "deviceVariable0_" plus the property name without its
 * underscore. Every getter returns a constant literal, so instances hold no state and any two
 * instances give equal keys.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.CommonCommandVariableID
{
    /// <summary>
    /// Besides the fourteen overrides it adds _SlotTime, which the base does not declare and which
    /// DeviceVariable1ID through DeviceVariable7ID do not have.
    /// </summary>
    public class DeviceVariable0ID : DeviceVariableIDBase
    {
        public override string _Value => "deviceVariable0_Value";
        public override string _Unit => "deviceVariable0_Unit";
        public override string _Family => "deviceVariable0_Family";
        public override string _Classification => "deviceVariable0_Classification";
        public override string _PDQ => "deviceVariable0_PDQ";
        public override string _LS => "deviceVariable0_LS";
        public override string _Status => "deviceVariable0_Status";
        public override string _USL => "deviceVariable0_USL";
        public override string _LSL => "deviceVariable0_LSL";
        public override string _MinimumSpan => "deviceVariable0_MinimumSpan";
        public override string _DampingValue => "deviceVariable0_DampingValue";
        public override string _UpdatePeriod => "deviceVariable0_UpdatePeriod";
        public override string _SerialNumber => "deviceVariable0_SerialNumber";
        public override string _Simulated => "deviceVariable0_Simulated";

        /// <summary>
        /// This is not an override, so code holding only a DeviceVariableIDBase reference cannot
        /// reach this key. The object must be typed as DeviceVariable0ID.
        /// </summary>
        public string _SlotTime => "deviceVariable0_SlotTime";

    }
}
