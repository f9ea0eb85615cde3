/*
 * Collects string ids for device-specific values as const fields. They cover user unit settings,
 * sixteen X and Y points of a special curve with a total-points id, current limits, sensor and
 * process descriptions, and a few trim, LCD and cutoff values. Const values are copied into
 * referencing code from other assemblies at compile time, so changing one means rebuilding those
 * callers.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.VariablesID.SpecialCommandVariableID
{
    public class SpecialCommandVariableID
    {
        /// <summary>
        /// User unit ids use the constant's own name as their value.
        /// </summary>
        public const string UserUnit_Value="UserUnit_Value";
        public const string UserUnit_Mode = "UserUnit_Mode";
        public const string UserUnit_Class = "UserUnit_Class";
        public const string UserUnit_Code = "UserUnit_Code";
        public const string UserUnit_String = "UserUnit_String";
        public const string UserUnit_Lower = "UserUnit_Lower";
        public const string UserUnit_Upper = "UserUnit_Upper";
        /// <summary>
        /// The value is "SpecialCurveTotalPoints", without the underscore in the constant's name,
        /// unlike every X and Y entry below.
        /// </summary>
        public const string SpecialCurve_TotalPoints = "SpecialCurveTotalPoints";
        /// <summary>
        /// X1 to X16 pair by number with Y1 to Y16 below, giving sixteen curve point ids whose
        /// values equal their constant names.
        /// </summary>
        public const string SpecialCurve_X1 = "SpecialCurve_X1";
        public const string SpecialCurve_X2 = "SpecialCurve_X2";
        public const string SpecialCurve_X3 = "SpecialCurve_X3";
        public const string SpecialCurve_X4 = "SpecialCurve_X4";
        public const string SpecialCurve_X5 = "SpecialCurve_X5";
        public const string SpecialCurve_X6 = "SpecialCurve_X6";
        public const string SpecialCurve_X7 = "SpecialCurve_X7";
        public const string SpecialCurve_X8 = "SpecialCurve_X8";
        public const string SpecialCurve_X9 = "SpecialCurve_X9";
        public const string SpecialCurve_X10 = "SpecialCurve_X10";
        public const string SpecialCurve_X11 = "SpecialCurve_X11";
        public const string SpecialCurve_X12 = "SpecialCurve_X12";
        public const string SpecialCurve_X13 = "SpecialCurve_X13";
        public const string SpecialCurve_X14 = "SpecialCurve_X14";
        public const string SpecialCurve_X15 = "SpecialCurve_X15";
        public const string SpecialCurve_X16 = "SpecialCurve_X16";
        public const string SpecialCurve_Y1 = "SpecialCurve_Y1";
        public const string SpecialCurve_Y2 = "SpecialCurve_Y2";
        public const string SpecialCurve_Y3 = "SpecialCurve_Y3";
        public const string SpecialCurve_Y4 = "SpecialCurve_Y4";
        public const string SpecialCurve_Y5 = "SpecialCurve_Y5";
        public const string SpecialCurve_Y6 = "SpecialCurve_Y6";
        public const string SpecialCurve_Y7 = "SpecialCurve_Y7";
        public const string SpecialCurve_Y8 = "SpecialCurve_Y8";
        public const string SpecialCurve_Y9 = "SpecialCurve_Y9";
        public const string SpecialCurve_Y10 = "SpecialCurve_Y10";
        public const string SpecialCurve_Y11 = "SpecialCurve_Y11";
        public const string SpecialCurve_Y12 = "SpecialCurve_Y12";
        public const string SpecialCurve_Y13 = "SpecialCurve_Y13";
        public const string SpecialCurve_Y14 = "SpecialCurve_Y14";
        public const string SpecialCurve_Y15 = "SpecialCurve_Y15";
        public const string SpecialCurve_Y16 = "SpecialCurve_Y16";

        /// <summary>
        /// These ids are readable phrases containing spaces, not underscore names, so lookups must
        /// use the exact text.
        /// </summary>
        public const string LowSaturationCurrent = "Low Saturation Current";
        public const string HighSaturationCurrent = "High Saturation Current";
        public const string LowAlarmCurrent = "Low Alarm Current";
        public const string HighAlarmCurrent = "High Alarm Current";

        /// <summary>
        /// Every value here begins with "Process" even though the constant names begin with
        /// Sensor_, so a search by value prefix finds them under "Process".
        /// </summary>
        public const string Sensor_ProcessConnection = "Process Connection";
        public const string Sensor_ProcessConnectionMaterial = "Process Connection Material";
        public const string Sensor_ORingMaterial = "Process O-Ring Material";
        public const string Sensor_DrainVentMaterial = "Process Drain/Vent Material";
        public const string Sensor_RsSealType = "Process RS Seal Type";
        public const string Sensor_RsFillFluid = "Process RS Fill Fluid";
        public const string Sensor_NrbOfRemoteSeals = "Process Nrb of Remote Seals";
        public const string Sensor_RsIsolatorMaterial = "Process RS Isolator Material";
        public const string Sensor_FillFluid = "Process Fill Fluid";
        public const string Sensor_IsolatingDiaphragm = "Process Isolating Diaphragm";
        public const string Sensor_PressureType = "Process Pressure Type";

        /// <summary>
        /// The constant names share the _182 suffix, but their values do not: Index_182 keeps its
        /// name, while FValue_182 is "TrimValue".
        /// </summary>
        public const string Index_182 = "Index_182";
        public const string FValue_182 = "TrimValue";
        public const string SensorPreValue = "SensorPreValue";
        /// <summary>
        /// This value contains spaces, unlike the neighbouring LcdDisType and LowCutValue ids,
        /// whose values equal their names.
        /// </summary>
        public const string Processor_function_code = "Processor function code";
        public const string LcdDisType = "LcdDisType";
        public const string LcdEnCode = "LcdEnCode";
        public const string LowCutValue = "LowCutValue";

    }
}
