/*
 * Holds method names as string constants: general actions first, then sensor 2 and sensor 1
 * calibrations. Because they are const, each value is copied into every assembly that references
 * it at compile time, so a changed value reaches callers only after they are rebuilt.
 */
namespace Dalsavio.MS0210.Dtm.Shared.Method
{
    public static class MethodNames
    {
        public const string TestMethod = "TestMethod";
        public const string DacTrimMethod = "DacTrimMethod";
        public const string TransmitterLoopTestMethod = "TransmitterLoopTestMethod";
        public const string RestoreToDefaultFactoryMethod = "RestoreToDefaultFactoryMethod";
        public const string SaveAsFactoryMethod = "SaveAsFactoryMethod";
        public const string RestoreToFactoryMethod = "RestoreToFactoryMethod";
        public const string RestoreHotbackModeMethod = "RestoreHotbackModeMethod";
        public const string ReturnToNormal = "ReturnToNormal";
        public const string LcdSetMethod = "LcdSetMethod";

        public const string LeaveFixedCurrentMode = "LeaveFixedCurrentMode";

        public const string Sensor2TwoWireCalibrateMethod = "Sensor2TwoWireCalibrateMethod";
        public const string Sensor2RTDCalibrateMethod = "Sensor2RTDCalibrateMethod";
        public const string Sensor2TCCalibrateMethod = "Sensor2TCCalibrateMethod";

        public const string Sensor1TwoWireCalibrateMethod = "Sensor1TwoWireCalibrateMethod";
        public const string Sensor1RTDCalibrateMethod = "Sensor1RTDCalibrateMethod";
        public const string Sensor1TCCalibrateMethod = "Sensor12TCCalibrateMethod";
        /// <summary>
        /// Unlike the other constants, the value uses a lowercase, underscore form rather than
        /// repeating the field name.
        /// </summary>
        public const string AppliedRerangeMethod = "applied_rerangeMethod";
    }
}
