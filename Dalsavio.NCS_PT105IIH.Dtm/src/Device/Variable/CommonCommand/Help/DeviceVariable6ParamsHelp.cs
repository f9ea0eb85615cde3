/*
 * Maps each of the fifteen overridden DeviceVariableParamsHelp help members for device variable 6
 * to a key of the form deviceVariable6_ plus the field name, fetched through Table25Help.C on
 * every read. Unlike the nested pressure and temperature help classes, it uses no T keys and
 * exposes no enumeration lists.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.CommonCommand.Help
{
    using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table;

    using SydaRio.DtmManager.Globalization;

    /// <summary>
    /// Each override names Table25Help.C explicitly, and the key suffix is the property name minus
    /// _Help; for example, Value_Help reads deviceVariable6_Value.
    /// </summary>
    internal class DeviceVariable6ParamsHelp : DeviceVariableParamsHelp
    {
        public override ResourceToken Value_Help => Table25Help.C("deviceVariable6_Value");

        public override ResourceToken Unit_Help => Table25Help.C("deviceVariable6_Unit");

        public override ResourceToken Family_Help => Table25Help.C("deviceVariable6_Family");

        public override ResourceToken Classification_Help => Table25Help.C("deviceVariable6_Classification");

        public override ResourceToken PDQ_Help => Table25Help.C("deviceVariable6_PDQ");

        public override ResourceToken LS_Help => Table25Help.C("deviceVariable6_LS");

        public override ResourceToken Status_Help => Table25Help.C("deviceVariable6_Status");

        /// <summary>
        /// The limit keys follow the same rule: USL_Help reads deviceVariable6_USL.
        /// </summary>
        public override ResourceToken USL_Help => Table25Help.C("deviceVariable6_USL");

        public override ResourceToken LSL_Help => Table25Help.C("deviceVariable6_LSL");

        public override ResourceToken MinimumSpan_Help => Table25Help.C("deviceVariable6_MinimumSpan");

        public override ResourceToken DampingValue_Help => Table25Help.C("deviceVariable6_DampingValue");

        public override ResourceToken UpdatePeriod_Help => Table25Help.C("deviceVariable6_UpdatePeriod");

        public override ResourceToken SerialNumber_Help => Table25Help.C("deviceVariable6_SerialNumber");

        public override ResourceToken Simulated_Help => Table25Help.C("deviceVariable6_Simulated");

        public override ResourceToken SlotTime_Help => Table25Help.C("deviceVariable6_SlotTime");
    }
}
