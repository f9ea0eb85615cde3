/*
 * Maps each of the fifteen overridden DeviceVariableParamsHelp help members for device variable 7
 * to a deviceVariable7_ key fetched through Table25Help.C. The lookup runs again each time a
 * property is read.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.CommonCommand.Help
{
    using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table;

    using SydaRio.DtmManager.Globalization;

    /// <summary>
    /// Only the digit in each key differs from DeviceVariable6ParamsHelp; for example,
    /// SlotTime_Help reads deviceVariable7_SlotTime.
    /// </summary>
    internal class DeviceVariable7ParamsHelp : DeviceVariableParamsHelp
    {
        public override ResourceToken Value_Help => Table25Help.C("deviceVariable7_Value");

        public override ResourceToken Unit_Help => Table25Help.C("deviceVariable7_Unit");

        public override ResourceToken Family_Help => Table25Help.C("deviceVariable7_Family");

        public override ResourceToken Classification_Help => Table25Help.C("deviceVariable7_Classification");

        public override ResourceToken PDQ_Help => Table25Help.C("deviceVariable7_PDQ");

        public override ResourceToken LS_Help => Table25Help.C("deviceVariable7_LS");

        public override ResourceToken Status_Help => Table25Help.C("deviceVariable7_Status");

        /// <summary>
        /// Limit keys keep the rule: LSL_Help reads deviceVariable7_LSL.
        /// </summary>
        public override ResourceToken USL_Help => Table25Help.C("deviceVariable7_USL");

        public override ResourceToken LSL_Help => Table25Help.C("deviceVariable7_LSL");

        public override ResourceToken MinimumSpan_Help => Table25Help.C("deviceVariable7_MinimumSpan");

        public override ResourceToken DampingValue_Help => Table25Help.C("deviceVariable7_DampingValue");

        public override ResourceToken UpdatePeriod_Help => Table25Help.C("deviceVariable7_UpdatePeriod");

        public override ResourceToken SerialNumber_Help => Table25Help.C("deviceVariable7_SerialNumber");

        public override ResourceToken Simulated_Help => Table25Help.C("deviceVariable7_Simulated");

        public override ResourceToken SlotTime_Help => Table25Help.C("deviceVariable7_SlotTime");
    }
}
