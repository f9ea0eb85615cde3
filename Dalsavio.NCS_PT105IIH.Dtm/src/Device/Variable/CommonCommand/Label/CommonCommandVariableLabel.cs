namespace Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.CommonCommand.Label
{
    using Dalsavio.NCS_PT105IIH.Dtm.Device.Variable.Table;

    using SydaRio.DtmManager.Globalization;

    /// <summary>
    /// Captions of the settings of device variables 0 (pressure) and 1 (temperature), the
    /// counterpart of CommonCommandVariableHelp: a caption's key is its help key without "_help".
    /// </summary>
    internal class CommonCommandVariableLabel : Table25Help
    {
        /// <summary>
        /// Captions of device variable 0, the pressure reading.
        /// </summary>
        internal class Dv0Pressure
        {
            public ResourceToken Value_Label => T("digital_value_pressure");

            public ResourceToken Unit_Label => T("digital_units_pressure");

            public ResourceToken Classification_Label => T("classification");

            public ResourceToken USL_Label => T("upper_sensor_limit_pressure");

            public ResourceToken LSL_Label => T("lower_sensor_limit_pressure");

            public ResourceToken MinimumSpan_Label => T("minimum_span_pressure");

            public ResourceToken DampingValue_Label => T("seconds_damping_value_pressure");

            public ResourceToken SerialNumber_Label => T("sensor_serial_number");
        }

        /// <summary>
        /// Captions of device variable 1, the temperature reading (its help keys are captions).
        /// </summary>
        internal class Dv1Temperature
        {
            public ResourceToken Value_Label => T("MC_DeviceTemperature");

            public ResourceToken Unit_Label => T("MC_temperatureUnits");
        }
    }
}
