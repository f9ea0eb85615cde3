/*
 * Supplies label resource tokens for a device's variable-code settings, eight numbered
 * device-variable blocks and a set of burst settings, as read-only static properties. Every
 * property getter passes a fixed string key through one of two protected helpers, C or T, and each
 * helper hands that key to the matching method of ResourceTokenUtil. The class keeps no fields and
 * no state, so properties can be read in any order and any number of times. Most keys are
 * per-property strings built from the variable number and field name. A few getters share one key
 * across several properties, and those are where edits need the most care.
 */
using SydaRio.DtmManager.Globalization;
using Dalsavio.NCS_TT306H.Dtm.Device.Other;

namespace Dalsavio.NCS_TT306H.Dtm.Device.Standard.CommonCommand.Label
{
    /// <summary>
    /// 设备变量标签
    /// </summary>
    public class CommonCommandVariableLabel
    {
        /// <summary>
        /// 获取常量型资源标记
        /// </summary>
        /// <param name="constant">常量资源标签</param>
        /// <returns>资源标记</returns>
        protected static ResourceToken C(string constant)
        {
            // Passes the key unchanged to ResourceTokenUtil.C and returns its result. Because it
            // is protected static in a class that is neither static nor sealed, a derived label
            // class can also call it to build further tokens the same way. Getters that pass a
            // per-variable key here, such as deviceVariable4_Unit, use an argument that no other
            // property in this class passes.
            return ResourceTokenUtil.C(constant);
        }

        /// <summary>
        /// 获取资源标记
        /// </summary>
        /// <param name="token">资源标签</param>
        /// <returns>资源标记</returns>
        protected static ResourceToken T(string token)
        {
            // Does the same forwarding as C, but through ResourceTokenUtil.T. The two helpers are
            // not interchangeable: the keys each one receives follow different styles, so moving a
            // property from one helper to the other changes which method its key goes to. In this
            // class T is used only by the four region 07 properties and by the Unit, USL, LSL and
            // MinimumSpan labels of device variables 0 and 1.
            return ResourceTokenUtil.T(token);
        }

        #region 07
        /// <summary>
        /// The four properties in this region go through T, and each key ends in _is instead of
        /// echoing the property name: primary_variable_code_label passes primary_variable_is, and
        /// so on through quaternary. Renaming a property leaves its key untouched, while editing a
        /// key string changes what every caller of that property receives.
        /// </summary>
        public static ResourceToken primary_variable_code_label { get { return T("primary_variable_is"); } }
        public static ResourceToken secondary_variable_code_label { get { return T("secondary_variable_is"); } }
        public static ResourceToken tertiary_variable_code_label { get { return T("tertiary_variable_is"); } }
        public static ResourceToken quaternary_variable_code_label { get { return T("quaternary_variable_is"); } }
        #endregion

        #region 08
        /// <summary>
        /// This is the block for device variable 0, with fifteen labels in a fixed field order:
        /// Value, Unit, Family, Classification, PDQ, LS, Status, USL, LSL, MinimumSpan,
        /// DampingValue, UpdatePeriod, SerialNumber, Simulated, SlotTime. Every later block repeats
        /// that order. Fields keyed through C use the pattern deviceVariable0_ plus the field name,
        /// so the Value label passes deviceVariable0_Value.
        /// </summary>
        public static ResourceToken deviceVariable0_Value_Label { get { return C("deviceVariable0_Value"); } }
        /// <summary>
        /// Unlike blocks 2 to 7, the unit label here is not per-variable. It passes the generic key
        /// Unit through T, exactly as deviceVariable1_Unit_Label does, so both properties always
        /// call ResourceTokenUtil.T with the same argument.
        /// </summary>
        public static ResourceToken deviceVariable0_Unit_Label { get { return T("Unit"); } }
        public static ResourceToken deviceVariable0_Family_Label { get { return C("deviceVariable0_Family"); } }
        public static ResourceToken deviceVariable0_Classification_Label { get { return C("deviceVariable0_Classification"); } }
        public static ResourceToken deviceVariable0_PDQ_Label { get { return C("deviceVariable0_PDQ"); } }
        public static ResourceToken deviceVariable0_LS_Label { get { return C("deviceVariable0_LS"); } }
        public static ResourceToken deviceVariable0_Status_Label { get { return C("deviceVariable0_Status"); } }
        /// <summary>
        /// The sensor-limit labels of variable 0 use the shared keys upper_sensor_limit and
        /// lower_sensor_limit through T, not deviceVariable0_USL or deviceVariable0_LSL. For
        /// example, deviceVariable0_USL_Label and deviceVariable1_USL_Label both return
        /// ResourceTokenUtil.T called with upper_sensor_limit.
        /// </summary>
        public static ResourceToken deviceVariable0_USL_Label { get { return T("upper_sensor_limit"); } }
        public static ResourceToken deviceVariable0_LSL_Label { get { return T("lower_sensor_limit"); } }
        /// <summary>
        /// Minimum_Span is likewise a shared T key used by variables 0 and 1. Its underscore and
        /// capital S differ from the MinimumSpan spelling in the property name and in the C keys of
        /// blocks 2 to 7, so a text search for one spelling will not find the other.
        /// </summary>
        public static ResourceToken deviceVariable0_MinimumSpan_Label { get { return T("Minimum_Span"); } }
        /// <summary>
        /// From the damping value onward, block 0 returns to C with per-variable keys. That leaves
        /// exactly four of its fifteen labels, Unit, USL, LSL and MinimumSpan, passing the same
        /// arguments as block 1.
        /// </summary>
        public static ResourceToken deviceVariable0_DampingValue_Label { get { return C("deviceVariable0_DampingValue"); } }
        public static ResourceToken deviceVariable0_UpdatePeriod_Label { get { return C("deviceVariable0_UpdatePeriod"); } }
        public static ResourceToken deviceVariable0_SerialNumber_Label { get { return C("deviceVariable0_SerialNumber"); } }
        public static ResourceToken deviceVariable0_Simulated_Label { get { return C("deviceVariable0_Simulated"); } }
        public static ResourceToken deviceVariable0_SlotTime_Label { get { return C("deviceVariable0_SlotTime"); } }
        #endregion

        #region 09
        /// <summary>
        /// This is the block for device variable 1, built with the same mix as block 0: eleven
        /// per-variable C keys prefixed deviceVariable1_ and four shared T keys. Both blocks pass
        /// identical arguments for those four fields, so nothing in this class distinguishes
        /// variable 0's unit or limit labels from variable 1's.
        /// </summary>
        public static ResourceToken deviceVariable1_Value_Label { get { return C("deviceVariable1_Value"); } }
        public static ResourceToken deviceVariable1_Unit_Label { get { return T("Unit"); } }
        public static ResourceToken deviceVariable1_Family_Label { get { return C("deviceVariable1_Family"); } }
        public static ResourceToken deviceVariable1_Classification_Label { get { return C("deviceVariable1_Classification"); } }
        public static ResourceToken deviceVariable1_PDQ_Label { get { return C("deviceVariable1_PDQ"); } }
        public static ResourceToken deviceVariable1_LS_Label { get { return C("deviceVariable1_LS"); } }
        public static ResourceToken deviceVariable1_Status_Label { get { return C("deviceVariable1_Status"); } }
        public static ResourceToken deviceVariable1_USL_Label { get { return T("upper_sensor_limit"); } }
        public static ResourceToken deviceVariable1_LSL_Label { get { return T("lower_sensor_limit"); } }
        public static ResourceToken deviceVariable1_MinimumSpan_Label { get { return T("Minimum_Span"); } }
        public static ResourceToken deviceVariable1_DampingValue_Label { get { return C("deviceVariable1_DampingValue"); } }
        public static ResourceToken deviceVariable1_UpdatePeriod_Label { get { return C("deviceVariable1_UpdatePeriod"); } }
        public static ResourceToken deviceVariable1_SerialNumber_Label { get { return C("deviceVariable1_SerialNumber"); } }
        public static ResourceToken deviceVariable1_Simulated_Label { get { return C("deviceVariable1_Simulated"); } }
        public static ResourceToken deviceVariable1_SlotTime_Label { get { return C("deviceVariable1_SlotTime"); } }
        #endregion

        #region 0A
        /// <summary>
        /// Blocks 2 through 7 use C for all fifteen fields, including Unit, USL, LSL and
        /// MinimumSpan, each with its own key of the form deviceVariableN_Field. For example,
        /// deviceVariable2_LSL_Label passes deviceVariable2_LSL rather than the shared
        /// lower_sensor_limit.
        /// </summary>
        public static ResourceToken deviceVariable2_Value_Label { get { return C("deviceVariable2_Value"); } }
        public static ResourceToken deviceVariable2_Unit_Label { get { return C("deviceVariable2_Unit"); } }
        public static ResourceToken deviceVariable2_Family_Label { get { return C("deviceVariable2_Family"); } }
        public static ResourceToken deviceVariable2_Classification_Label { get { return C("deviceVariable2_Classification"); } }
        public static ResourceToken deviceVariable2_PDQ_Label { get { return C("deviceVariable2_PDQ"); } }
        public static ResourceToken deviceVariable2_LS_Label { get { return C("deviceVariable2_LS"); } }
        public static ResourceToken deviceVariable2_Status_Label { get { return C("deviceVariable2_Status"); } }
        /// <summary>
        /// Here the limit key is per-variable, so no other property in this class passes
        /// deviceVariable2_USL. In blocks 0 and 1, by contrast, the equivalent upper-limit labels
        /// pass the same shared argument.
        /// </summary>
        public static ResourceToken deviceVariable2_USL_Label { get { return C("deviceVariable2_USL"); } }
        public static ResourceToken deviceVariable2_LSL_Label { get { return C("deviceVariable2_LSL"); } }
        public static ResourceToken deviceVariable2_MinimumSpan_Label { get { return C("deviceVariable2_MinimumSpan"); } }
        public static ResourceToken deviceVariable2_DampingValue_Label { get { return C("deviceVariable2_DampingValue"); } }
        public static ResourceToken deviceVariable2_UpdatePeriod_Label { get { return C("deviceVariable2_UpdatePeriod"); } }
        public static ResourceToken deviceVariable2_SerialNumber_Label { get { return C("deviceVariable2_SerialNumber"); } }
        public static ResourceToken deviceVariable2_Simulated_Label { get { return C("deviceVariable2_Simulated"); } }
        public static ResourceToken deviceVariable2_SlotTime_Label { get { return C("deviceVariable2_SlotTime"); } }
        #endregion

        #region 0B
        /// <summary>
        /// Block 3 mirrors block 2, with the digit changed in both the property name and every key.
        /// When a block is copied for another variable, both the name and each key string need the
        /// new number. A stale digit in a key still compiles but makes the property pass another
        /// variable's key.
        /// </summary>
        public static ResourceToken deviceVariable3_Value_Label { get { return C("deviceVariable3_Value"); } }
        public static ResourceToken deviceVariable3_Unit_Label { get { return C("deviceVariable3_Unit"); } }
        public static ResourceToken deviceVariable3_Family_Label { get { return C("deviceVariable3_Family"); } }
        public static ResourceToken deviceVariable3_Classification_Label { get { return C("deviceVariable3_Classification"); } }
        public static ResourceToken deviceVariable3_PDQ_Label { get { return C("deviceVariable3_PDQ"); } }
        public static ResourceToken deviceVariable3_LS_Label { get { return C("deviceVariable3_LS"); } }
        public static ResourceToken deviceVariable3_Status_Label { get { return C("deviceVariable3_Status"); } }
        public static ResourceToken deviceVariable3_USL_Label { get { return C("deviceVariable3_USL"); } }
        public static ResourceToken deviceVariable3_LSL_Label { get { return C("deviceVariable3_LSL"); } }
        public static ResourceToken deviceVariable3_MinimumSpan_Label { get { return C("deviceVariable3_MinimumSpan"); } }
        public static ResourceToken deviceVariable3_DampingValue_Label { get { return C("deviceVariable3_DampingValue"); } }
        public static ResourceToken deviceVariable3_UpdatePeriod_Label { get { return C("deviceVariable3_UpdatePeriod"); } }
        public static ResourceToken deviceVariable3_SerialNumber_Label { get { return C("deviceVariable3_SerialNumber"); } }
        public static ResourceToken deviceVariable3_Simulated_Label { get { return C("deviceVariable3_Simulated"); } }
        public static ResourceToken deviceVariable3_SlotTime_Label { get { return C("deviceVariable3_SlotTime"); } }
        #endregion

        #region 0C
        /// <summary>
        /// Block 4 has the same fifteen C fields, each key prefixed deviceVariable4_ in step with
        /// its property name.
        /// </summary>
        public static ResourceToken deviceVariable4_Value_Label { get { return C("deviceVariable4_Value"); } }
        public static ResourceToken deviceVariable4_Unit_Label { get { return C("deviceVariable4_Unit"); } }
        public static ResourceToken deviceVariable4_Family_Label { get { return C("deviceVariable4_Family"); } }
        public static ResourceToken deviceVariable4_Classification_Label { get { return C("deviceVariable4_Classification"); } }
        public static ResourceToken deviceVariable4_PDQ_Label { get { return C("deviceVariable4_PDQ"); } }
        public static ResourceToken deviceVariable4_LS_Label { get { return C("deviceVariable4_LS"); } }
        public static ResourceToken deviceVariable4_Status_Label { get { return C("deviceVariable4_Status"); } }
        public static ResourceToken deviceVariable4_USL_Label { get { return C("deviceVariable4_USL"); } }
        public static ResourceToken deviceVariable4_LSL_Label { get { return C("deviceVariable4_LSL"); } }
        public static ResourceToken deviceVariable4_MinimumSpan_Label { get { return C("deviceVariable4_MinimumSpan"); } }
        public static ResourceToken deviceVariable4_DampingValue_Label { get { return C("deviceVariable4_DampingValue"); } }
        public static ResourceToken deviceVariable4_UpdatePeriod_Label { get { return C("deviceVariable4_UpdatePeriod"); } }
        public static ResourceToken deviceVariable4_SerialNumber_Label { get { return C("deviceVariable4_SerialNumber"); } }
        public static ResourceToken deviceVariable4_Simulated_Label { get { return C("deviceVariable4_Simulated"); } }
        public static ResourceToken deviceVariable4_SlotTime_Label { get { return C("deviceVariable4_SlotTime"); } }
        #endregion

        #region 0D
        /// <summary>
        /// Block 5 follows the same all-C layout, with keys prefixed deviceVariable5_.
        /// </summary>
        public static ResourceToken deviceVariable5_Value_Label { get { return C("deviceVariable5_Value"); } }
        public static ResourceToken deviceVariable5_Unit_Label { get { return C("deviceVariable5_Unit"); } }
        public static ResourceToken deviceVariable5_Family_Label { get { return C("deviceVariable5_Family"); } }
        public static ResourceToken deviceVariable5_Classification_Label { get { return C("deviceVariable5_Classification"); } }
        public static ResourceToken deviceVariable5_PDQ_Label { get { return C("deviceVariable5_PDQ"); } }
        public static ResourceToken deviceVariable5_LS_Label { get { return C("deviceVariable5_LS"); } }
        public static ResourceToken deviceVariable5_Status_Label { get { return C("deviceVariable5_Status"); } }
        public static ResourceToken deviceVariable5_USL_Label { get { return C("deviceVariable5_USL"); } }
        public static ResourceToken deviceVariable5_LSL_Label { get { return C("deviceVariable5_LSL"); } }
        public static ResourceToken deviceVariable5_MinimumSpan_Label { get { return C("deviceVariable5_MinimumSpan"); } }
        public static ResourceToken deviceVariable5_DampingValue_Label { get { return C("deviceVariable5_DampingValue"); } }
        public static ResourceToken deviceVariable5_UpdatePeriod_Label { get { return C("deviceVariable5_UpdatePeriod"); } }
        public static ResourceToken deviceVariable5_SerialNumber_Label { get { return C("deviceVariable5_SerialNumber"); } }
        public static ResourceToken deviceVariable5_Simulated_Label { get { return C("deviceVariable5_Simulated"); } }
        public static ResourceToken deviceVariable5_SlotTime_Label { get { return C("deviceVariable5_SlotTime"); } }
        #endregion

        #region 0E
        /// <summary>
        /// Block 6 follows the same all-C layout, with keys prefixed deviceVariable6_.
        /// </summary>
        public static ResourceToken deviceVariable6_Value_Label { get { return C("deviceVariable6_Value"); } }
        public static ResourceToken deviceVariable6_Unit_Label { get { return C("deviceVariable6_Unit"); } }
        public static ResourceToken deviceVariable6_Family_Label { get { return C("deviceVariable6_Family"); } }
        public static ResourceToken deviceVariable6_Classification_Label { get { return C("deviceVariable6_Classification"); } }
        public static ResourceToken deviceVariable6_PDQ_Label { get { return C("deviceVariable6_PDQ"); } }
        public static ResourceToken deviceVariable6_LS_Label { get { return C("deviceVariable6_LS"); } }
        public static ResourceToken deviceVariable6_Status_Label { get { return C("deviceVariable6_Status"); } }
        public static ResourceToken deviceVariable6_USL_Label { get { return C("deviceVariable6_USL"); } }
        public static ResourceToken deviceVariable6_LSL_Label { get { return C("deviceVariable6_LSL"); } }
        public static ResourceToken deviceVariable6_MinimumSpan_Label { get { return C("deviceVariable6_MinimumSpan"); } }
        public static ResourceToken deviceVariable6_DampingValue_Label { get { return C("deviceVariable6_DampingValue"); } }
        public static ResourceToken deviceVariable6_UpdatePeriod_Label { get { return C("deviceVariable6_UpdatePeriod"); } }
        public static ResourceToken deviceVariable6_SerialNumber_Label { get { return C("deviceVariable6_SerialNumber"); } }
        public static ResourceToken deviceVariable6_Simulated_Label { get { return C("deviceVariable6_Simulated"); } }
        public static ResourceToken deviceVariable6_SlotTime_Label { get { return C("deviceVariable6_SlotTime"); } }
        #endregion

        #region 0F
        /// <summary>
        /// Block 7 is the last numbered block, and its keys use the prefix deviceVariable7_. The
        /// numbered blocks therefore run from 0 to 7, eight in all.
        /// </summary>
        public static ResourceToken deviceVariable7_Value_Label { get { return C("deviceVariable7_Value"); } }
        public static ResourceToken deviceVariable7_Unit_Label { get { return C("deviceVariable7_Unit"); } }
        public static ResourceToken deviceVariable7_Family_Label { get { return C("deviceVariable7_Family"); } }
        public static ResourceToken deviceVariable7_Classification_Label { get { return C("deviceVariable7_Classification"); } }
        public static ResourceToken deviceVariable7_PDQ_Label { get { return C("deviceVariable7_PDQ"); } }
        public static ResourceToken deviceVariable7_LS_Label { get { return C("deviceVariable7_LS"); } }
        public static ResourceToken deviceVariable7_Status_Label { get { return C("deviceVariable7_Status"); } }
        public static ResourceToken deviceVariable7_USL_Label { get { return C("deviceVariable7_USL"); } }
        public static ResourceToken deviceVariable7_LSL_Label { get { return C("deviceVariable7_LSL"); } }
        public static ResourceToken deviceVariable7_MinimumSpan_Label { get { return C("deviceVariable7_MinimumSpan"); } }
        public static ResourceToken deviceVariable7_DampingValue_Label { get { return C("deviceVariable7_DampingValue"); } }
        public static ResourceToken deviceVariable7_UpdatePeriod_Label { get { return C("deviceVariable7_UpdatePeriod"); } }
        public static ResourceToken deviceVariable7_SerialNumber_Label { get { return C("deviceVariable7_SerialNumber"); } }
        public static ResourceToken deviceVariable7_Simulated_Label { get { return C("deviceVariable7_Simulated"); } }
        /// <summary>
        /// SlotTime closes each block and is keyed through C in all eight blocks. The same holds
        /// for Value, Family, Classification, PDQ, LS, Status, DampingValue, UpdatePeriod,
        /// SerialNumber and Simulated, eleven fields in all.
        /// </summary>
        public static ResourceToken deviceVariable7_SlotTime_Label { get { return C("deviceVariable7_SlotTime"); } }
        #endregion

        #region burst
        /// <summary>
        /// Burst labels use C with free-text keys in title case with spaces, not the underscore
        /// style of the device-variable keys. The key wording also does not follow the property
        /// name: Burst_Mode_Label passes Burst Mode Select. Because keys are literal strings, their
        /// spaces and capitalisation are part of the argument handed to ResourceTokenUtil.C.
        /// </summary>
        public static ResourceToken Burst_Mode_Label { get { return C("Burst Mode Select"); } }
        public static ResourceToken Burst_Message_Label { get { return C("Burst Message"); } }
        public static ResourceToken Burst_Command_Label { get { return C("Burst Command"); } }
        /// <summary>
        /// The unit and value of the burst period are separate properties whose keys do not match
        /// their names' word order. The unit label passes Select Unit For Burst Period, and the
        /// value label passes Burst Period Select.
        /// </summary>
        public static ResourceToken burst_period_select_unit_Label { get { return C("Select Unit For Burst Period"); } }
        public static ResourceToken burst_period_select_value_Label { get { return C("Burst Period Select"); } }
        public static ResourceToken burst_update_period_Label { get { return C("Burst Update Period"); } }
        /// <summary>
        /// The update period and its maximum differ only by the leading Max in their keys: Burst
        /// Update Period versus Max Burst Update Period.
        /// </summary>
        public static ResourceToken burst_max_update_period_Label { get { return C("Max Burst Update Period"); } }
        /// <summary>
        /// The key Burst Variable Code has no counterpart to the user_define part of the property
        /// name. Searching for the property name's wording will not find this key; search for the
        /// literal string instead.
        /// </summary>
        public static ResourceToken burst_variable_code_user_define_Label { get { return C("Burst Variable Code"); } }
        #endregion
    }
}
