namespace Dalsavio.NCS_TT306H.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// The device-specific (XTRA) HART commands the sensor calibration methods send, by the
    /// numbers the bus mapping registers them under.
    /// </summary>
    internal static class HARTCommand
    {
        /// <summary>Two-wire zero compensation of a sensor (selector 0 sensor 1, 1 sensor 2).</summary>
        public const byte XTRA_Sensor_Two_Wire_Asjust = 136;

        /// <summary>Starts the calibration of a sensor: the routine the sensor_1/2_calibrate value selects.</summary>
        public const byte XTRA_RTD_Zero_Calibrate = 137;

        /// <summary>Reads the result code of a calibration (selector 0 to 5, one result parameter each).</summary>
        public const byte XTRA_Sensor_Calibrate_Result = 138;
    }

    /// <summary>The values of sensor_2_calibrate that the sensor 2 methods write: 2 starts the RTD routine, 3 the thermocouple one (as the sensor 1 methods write them).</summary>
    internal enum MCEnum_SensorCalibrate : uint
    {
        Enum_TC_SENSOR2 = 2,
        Enum_TC_SENSOR2_3 = 3
    }

    /// <summary>The value of sensor_1/2_two_wire_calibrate that starts the two-wire compensation (its only entry).</summary>
    internal enum MCEnum_SensorTwoWire : uint
    {
        Enum_FULL_TWO_WIRE = 1
    }

    /// <summary>The calibration result code that means success (any other is a failure, as the sensor 1 methods read it).</summary>
    internal enum MCEnum_SensorCalibrateResult : uint
    {
        Enum_Result_SUCCESS = 0
    }
}
