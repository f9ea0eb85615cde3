namespace Dalsavio.NCS_TT106P.Dtm.ParameterExposure.Methods
{
    /// <summary>
    /// The linearization types (LIN_TYPE codes) that two-wire compensation accepts: the resistance
    /// thermometers (Pt100 102, Pt1000 105, Cu100 127, Cu50 240, custom RTD 241) and no linearization
    /// (0) on a resistance input range.
    /// </summary>
    internal enum TT1CalibrationPointsCurves : byte
    {
        CalibrationPointsCurvesEXT_Pt100_385 = 0,
        CalibrationPointsCurvesRTD_PT100_385 = 102,
        CalibrationPointsCurvesRTD_PT50_385 = 105,
        CalibrationPointsCurvesRTD_CU10_427 = 127,
        CalibrationPointsCurvesRTD_CU50_428 = 240,
        CalibrationPointsCurvesRTD_NI120_672 = 241
    }

    /// <summary>The resistance input ranges (INPUT_RANGE codes): 0-500 Ohm and 0-4000 Ohm.</summary>
    internal enum TT1RangeLimits : byte
    {
        ValueEXT_Pt100_385_0_To_390_4_Ohms = 128,
        ValueEXT_Pt100_385_0_To_2000_Ohms = 129
    }

    /// <summary>The sensor connection (SENSOR_CONNECTION codes): 0 is two wires.</summary>
    internal enum TT1InputSensorConnection : byte
    {
        InputSensorConnectionTwoWire = 0
    }

    /// <summary>The two-wire compensation command that SetTwoWireComp writes (TWO_WIRES_COMP 1, two wires zero compensation).</summary>
    internal enum ConstantConfiguration_RTD_2wireCalibration_01 : byte
    {
        Calibration_01 = 1
    }

    /// <summary>The compensation command that RtdCalibration writes (the code its name gives).</summary>
    internal enum ConstantConfiguration_RTD_2wireCalibration_30 : byte
    {
        Calibration_30 = 30
    }

    /// <summary>The FACTORY_RESET code that ResetTwoWireComp writes: the factory reset of the physical block's entries (1).</summary>
    internal enum VdxTransducerBlockMessages
    {
        TransFactoryReset = 1
    }
}
