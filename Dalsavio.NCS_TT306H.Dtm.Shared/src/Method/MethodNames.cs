/*
 * Shared string constants that name method commands, so the code sending a method request and the
 * code handling it compare against one spelling. Most values equal their field name; the re-range
 * entry uses a snake-case value instead. The burst and command-15 groups add static string fields
 * that all hold the same short text.
 */
using System;

namespace Dalsavio.NCS_TT306H.Dtm.Shared.Method
{
    public static class MethodNames
    {
        #region 特殊命令对应的参数分组命令名

        /// <summary>
        /// Const strings are copied into calling code at compile time, so changing one of these
        /// values needs a rebuild of every assembly that uses it.
        /// </summary>
        public const String TestMethod = "TestMethod";
        public const String DacTrimMethod = "DacTrimMethod";
        public const String TransmitterLoopTestMethod = "TransmitterLoopTestMethod";
        public const String RestoreToDefaultFactoryMethod = "RestoreToDefaultFactoryMethod";
        public const String SaveAsFactoryMethod = "SaveAsFactoryMethod";
        public const String RestoreToFactoryMethod = "RestoreToFactoryMethod";
        public const String RestoreHotbackModeMethod = "RestoreHotbackModeMethod";
        public const String ReturnToNormal = "ReturnToNormal";

        /// <summary>
        /// Names are compared as exact strings, so each sensor 1 and sensor 2 variant, and each
        /// numbered calibrate name, counts as a separate method.
        /// </summary>
        public const String LcdSetMethod = "LcdSetMethod";
        public const String LeaveFixedCurrentMode = "LeaveFixedCurrentMode";
        public const String Sensor2TwoWireCalibrateMethod = "Sensor2TwoWireCalibrateMethod";
        public const String Sensor2RTDCalibrateMethod0 = "Sensor2RTDCalibrateMethod0";
        public const String Sensor2RTDCalibrateMethod500 = "Sensor2RTDCalibrateMethod500";
        public const String Sensor2RTDCalibrateMethod2000 = "Sensor2RTDCalibrateMethod2000";
        public const String Sensor2RTDCalibrateMethod4000 = "Sensor2RTDCalibrateMethod4000";
        public const String Sensor2TCCalibrateMethod = "Sensor2TCCalibrateMethod";
        public const String Sensor2RTDCalibrateMethod7000 = "Sensor2RTDCalibrateMethod7000";
        public const String Sensor1TwoWireCalibrateMethod = "Sensor1TwoWireCalibrateMethod";
        public const String Sensor1RTDCalibrateMethod0 = "Sensor1RTDCalibrateMethod0";
        public const String Sensor1RTDCalibrateMethod500 = "Sensor1RTDCalibrateMethod500";
        public const String Sensor1RTDCalibrateMethod2000 = "Sensor1RTDCalibrateMethod2000";
        public const String Sensor1RTDCalibrateMethod4000 = "Sensor1RTDCalibrateMethod4000";
        public const String Sensor1TCCalibrateMethod = "Sensor12TCCalibrateMethod";
        public const String Sensor1RTDCalibrateMethod7000 = "Sensor1RTDCalibrateMethod7000";

        /// <summary>
        /// The value differs from the field name in case and form, so callers must use this
        /// constant rather than spell out the field name.
        /// </summary>
        public const String AppliedRerangeMethod = "applied_rerangeMethod";
        public const String ModifyParameterRequest = "ModifyParameterRequest";

        /// <summary>
        /// Burst names are consts, while the companion fields below are static, so those are read
        /// at run time and code assigning them changes the value every later reader sees.
        /// </summary>
        public const String BurstUpdatePeriod = "BurstUpdatePeriod";
        public const String BurstTrigger = "BurstTrigger";
        public const String BurstModeConfiguration = "BurstModeConfiguration";
        public const String BurstDeviceVariable = "BurstDeviceVariable";
        public const String BurstCommandNumber = "BurstCommandNumber";
        public const String BurstMode = "BurstMode";
        public const String DeviceSpecificStatus0 = "DeviceSpecificStatus0";
        public const String SensorColdTempLowerUpper = "SensorColdTempLowerUpper";
        /// <summary>
        /// All five of these static fields hold the same text, so a change to one does not carry
        /// over to the others.
        /// </summary>
        public static String BurstUpdatePeriodNumberAddValue = "_0_1";
        public static String BurstTriggerNumberAddValue = "_0_1";
        public static String BurstModeConfigurationNumberAndValue = "_0_1";
        public static String BurstCommandNumberAndValue = "_0_1";
        public static String BurstModeNumberAddValue = "_0_1";

        /// <summary>
        /// Follows the burst pattern: a const name plus a static companion field holding the same
        /// text as those fields.
        /// </summary>
        public const String HartCommand15 = "HartCommand15";
        public static String HartCommand15NumberAndValue = "_0_1";

        #endregion
    }
}
