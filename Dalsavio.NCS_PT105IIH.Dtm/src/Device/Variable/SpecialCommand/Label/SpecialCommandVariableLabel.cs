/*
 * Provides static resource tokens for the labels of special-command variables in three groups:
 * user unit settings, a user curve of paired X and Y points, and a block of saturation and alarm
 * currents, sensor construction and other settings. Each property re-runs its T or C call whenever
 * it is read, and the class keeps no fields. Keys with the MC_ prefix go through T, while the bare
 * curve point names go through C.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.SpecialCommand.Label
{
    using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table;

    using SydaRio.DtmManager.Globalization;

    /// <summary>
    /// Inherits from Table25Help, which provides the T and C helpers called unqualified below;
    /// nothing else from the base is used here.
    /// </summary>
    internal class SpecialCommandVariableLabel : Table25Help
    {
        #region User Unit

        /// <summary>
        /// User unit labels for the value, mode, class, code, string, and the lower and upper
        /// bounds; each key is MC_UserUnit_ plus the same suffix as the property.
        /// </summary>
        public static ResourceToken UserUnit_Value_Label => T("MC_UserUnit_Value");

        public static ResourceToken UserUnit_Mode_Label => T("MC_UserUnit_Mode");

        public static ResourceToken UserUnit_Class_Label => T("MC_UserUnit_Class");

        public static ResourceToken UserUnit_Code_Label => T("MC_UserUnit_Code");

        public static ResourceToken UserUnit_String_Label => T("MC_UserUnit_String");

        public static ResourceToken UserUnit_Lower_Label => T("MC_UserUnit_Lower");

        public static ResourceToken UserUnit_Upper_Label => T("MC_UserUnit_Upper");

        #endregion User Unit

        #region User Curve

        /// <summary>
        /// The point count label uses an MC_ key through T, unlike the point labels after it, and
        /// its key MC_SpecialCurveTotalPoint is singular while the property name says TotalPoints.
        /// </summary>
        public static ResourceToken SpecialCurve_TotalPoints_Label => T("MC_SpecialCurveTotalPoint");

        /// <summary>
        /// X1 to X16 each label the X coordinate of one of sixteen curve points, and the key is
        /// just the point name: SpecialCurve_X3_Label reads C("X3"). Changing the number of points
        /// means adding or removing X and Y members in step.
        /// </summary>
        public static ResourceToken SpecialCurve_X1_Label => C("X1");

        public static ResourceToken SpecialCurve_X2_Label => C("X2");

        public static ResourceToken SpecialCurve_X3_Label => C("X3");

        public static ResourceToken SpecialCurve_X4_Label => C("X4");

        public static ResourceToken SpecialCurve_X5_Label => C("X5");

        public static ResourceToken SpecialCurve_X6_Label => C("X6");

        public static ResourceToken SpecialCurve_X7_Label => C("X7");

        public static ResourceToken SpecialCurve_X8_Label => C("X8");

        public static ResourceToken SpecialCurve_X9_Label => C("X9");

        public static ResourceToken SpecialCurve_X10_Label => C("X10");

        public static ResourceToken SpecialCurve_X11_Label => C("X11");

        public static ResourceToken SpecialCurve_X12_Label => C("X12");

        public static ResourceToken SpecialCurve_X13_Label => C("X13");

        public static ResourceToken SpecialCurve_X14_Label => C("X14");

        public static ResourceToken SpecialCurve_X15_Label => C("X15");

        public static ResourceToken SpecialCurve_X16_Label => C("X16");

        /// <summary>
        /// Y1 to Y16 pair with X1 to X16 by number and pass the bare name to C in the same way.
        /// </summary>
        public static ResourceToken SpecialCurve_Y1_Label => C("Y1");

        public static ResourceToken SpecialCurve_Y2_Label => C("Y2");

        public static ResourceToken SpecialCurve_Y3_Label => C("Y3");

        public static ResourceToken SpecialCurve_Y4_Label => C("Y4");

        public static ResourceToken SpecialCurve_Y5_Label => C("Y5");

        public static ResourceToken SpecialCurve_Y6_Label => C("Y6");

        public static ResourceToken SpecialCurve_Y7_Label => C("Y7");

        public static ResourceToken SpecialCurve_Y8_Label => C("Y8");

        public static ResourceToken SpecialCurve_Y9_Label => C("Y9");

        public static ResourceToken SpecialCurve_Y10_Label => C("Y10");

        public static ResourceToken SpecialCurve_Y11_Label => C("Y11");

        public static ResourceToken SpecialCurve_Y12_Label => C("Y12");

        public static ResourceToken SpecialCurve_Y13_Label => C("Y13");

        public static ResourceToken SpecialCurve_Y14_Label => C("Y14");

        public static ResourceToken SpecialCurve_Y15_Label => C("Y15");

        public static ResourceToken SpecialCurve_Y16_Label => C("Y16");

        #endregion User Curve

        #region Special Operation-V3.0.4

        /// <summary>
        /// Low and high saturation and alarm current labels; each key is MC_ plus the property name
        /// without _Label.
        /// </summary>
        public static ResourceToken Low_Saturation_Current_Label => T("MC_Low_Saturation_Current");

        public static ResourceToken High_Saturation_Current_Label => T("MC_High_Saturation_Current");

        public static ResourceToken Low_Alarm_Current_Label => T("MC_Low_Alarm_Current");

        public static ResourceToken High_Alarm_Current_Label => T("MC_High_Alarm_Current");

        /// <summary>
        /// Sensor construction labels keep the same naming rule; for example,
        /// Sensor_RsFillFluid_Label reads MC_Sensor_RsFillFluid.
        /// </summary>
        public static ResourceToken Sensor_ProcessConnection_Label => T("MC_Sensor_ProcessConnection");

        public static ResourceToken Sensor_ProcessConnectionMaterial_Label => T("MC_Sensor_ProcessConnectionMaterial");

        public static ResourceToken Sensor_ORingMaterial_Label => T("MC_Sensor_ORingMaterial");

        public static ResourceToken Sensor_DrainVentMaterial_Label => T("MC_Sensor_DrainVentMaterial");

        public static ResourceToken Sensor_RsSealType_Label => T("MC_Sensor_RsSealType");

        public static ResourceToken Sensor_RsFillFluid_Label => T("MC_Sensor_RsFillFluid");

        public static ResourceToken Sensor_NrbOfRemoteSeals_Label => T("MC_Sensor_NrbOfRemoteSeals");

        public static ResourceToken Sensor_RsIsolatorMaterial_Label => T("MC_Sensor_RsIsolatorMaterial");

        public static ResourceToken Sensor_FillFluid_Label => T("MC_Sensor_FillFluid");

        public static ResourceToken Sensor_IsolatingDiaphragm_Label => T("MC_Sensor_IsolatingDiaphragm");

        public static ResourceToken Sensor_PressureType_Label => T("MC_Sensor_PressureType");

        /// <summary>
        /// The two 182 labels differ: Index_182_Label keeps the naming rule, but FValue_182_Label
        /// reads MC_TrimValue, so search by key rather than by property name.
        /// </summary>
        public static ResourceToken Index_182_Label => T("MC_Index_182");

        public static ResourceToken FValue_182_Label => T("MC_TrimValue");

        /// <summary>
        /// From here to the end, the keys again follow MC_ plus the property name; for example,
        /// LowCutValue_Label reads MC_LowCutValue.
        /// </summary>
        public static ResourceToken SensorPreValue_Label => T("MC_SensorPreValue");

        public static ResourceToken Processor_function_code_Label => T("MC_Processor_function_code");

        public static ResourceToken LcdDisType_Label => T("MC_LcdDisType");

        public static ResourceToken LcdEnCode_Label => T("MC_LcdEnCode");

        public static ResourceToken LowCutValue_Label => T("MC_LowCutValue");

        #endregion
    }
}
