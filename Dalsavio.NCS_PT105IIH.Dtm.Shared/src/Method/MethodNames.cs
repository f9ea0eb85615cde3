/*
 * Holds the device definition's command names as compile-time constants, so callers can name a
 * method through a C# identifier instead of a raw string. Because the members are const, each
 * value is copied into every assembly that uses it when that assembly is compiled. Changing a
 * value therefore also means rebuilding those assemblies.
 */
namespace Dalsavio.NCS_PT105IIH.Dtm.Shared.Method
{
    /// <summary>
    ///   Names for all Commands in the device definition file.
    ///   Used in dtmManager for enabling/disabling methods.
    /// </summary>
    public static class MethodNames
    {
        /// <summary>
        /// The value must match the definition's spelling exactly, including its mixed casing and
        /// the "applied_" prefix, and not the C# constant name.
        /// </summary>
        public const string AppliedRerangeMethod = "applied_rerangeMethod";
        public const string DacTrimMethod = "DacTrimMethod";
        public const string LeaveFixedCurrentMode = "LeaveFixedCurrentMode";
        public const string ReturnToNormal = "ReturnToNormal";
        public const string TransmitterLoopTestMethod = "TransmitterLoopTestMethod";
        /// <summary>
        /// The name and the value differ here: ZeroTrimMethod resolves to "zero_trim", so a text
        /// search for the value will not find the constant.
        /// </summary>
        public const string ZeroTrimMethod = "zero_trim";

        /// <summary>
        /// In this group the constant names end in "Method" but the values do not. For example,
        /// RestoreRangeCalibrationMethod is "RestoreRangeCalibration".
        /// </summary>
        public const string RestoreRangeCalibrationMethod = "RestoreRangeCalibration";
        public const string RestorePrimaryVariableZeroMethod = "RestorePrimaryVariableZero";
        public const string RestoreToDefaultFactoryMethod = "RestoreToDefaultFactory";
        public const string RestoreToFactoryMethod = "RestoreToFactory";
        public const string SaveAsFactoryMethod = "SaveAsFactory";
        public const string TrimSensorMethod = "TrimSensor";
    }
}
