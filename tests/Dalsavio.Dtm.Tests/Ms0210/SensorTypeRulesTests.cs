/*
 * Checks the MS0210 offline rules through set and info commands on one offline DTM. It covers how
 * the sensor types depend on the primary variable unit, how the wiring depends on the sensor type,
 * and when the cold junction preset and the sensor-2 cold compensation are allowed. Each rule
 * shows up as a Refused line or as an also changed line that names the old value.
 */
using Xunit;

namespace Dalsavio.Dtm.Tests.Ms0210
{
    /// <summary>The branches of MS0210's offline sensor type rules.</summary>
    public class SensorTypeRulesTests
    {
        [Fact]
        public void SensorTypesFollowThePrimaryVariableUnit()
        {
            // Unit 37 narrows sensor 2 to the choices 0 to 2, which moves sensor 1 to 0_500R and
            // sensor 2 to No Sensor. Unit 36 then moves sensor 1 to 100mV.
            string output = FrameRunner.Run("create MS0210", "set PrimaryVariableUnit 37", "info sensor_2_type", "set PrimaryVariableUnit 36",
                "set PrimaryVariableUnit 33", "info sensor_1_type");

            Assert.Contains("also changed: sensor_1_type = 0_500R (was Pt100)", output);
            Assert.Contains("also changed: sensor_2_type = No Sensor (was Pt100)", output);
            // Removing carriage returns lets the newline end the match on any platform, so the
            // assertion also proves that no further choice follows.
            Assert.Contains("allowed 0=No Sensor, 1=0_500R, 2=0_4000R\n", output.Replace("\r", string.Empty));
            Assert.Contains("also changed: sensor_1_type = 100mV (was 0_500R)", output);
            // back to a temperature: 100mV is not offered any more, the fifth choice (Pt500) is taken
            Assert.Contains("also changed: sensor_1_type = Pt500 (was 100mV)", output);
            Assert.Contains("allowed 3=Cu50, 4=Cu100, 5=Pt100", output);
        }

        [Fact]
        public void WiringFollowsTheSensorType()
        {
            // Four wires is kept for sensor 1 but refused for sensor 2, whose choices are 2 and 3.
            // Type 15 then forces sensor 1 to two wires.
            string output = FrameRunner.Run("create MS0210", "set sensor_1_wire_connection 4", "set sensor_2_wire_connection 4",
                "set sensor_1_type 15", "info sensor_1_wire_connection", "set sensor_1_type 12", "set sensor_1_wire_connection 4");

            Assert.Contains("sensor_1_wire_connection = 4 Wires", output);
            Assert.Contains("Refused: The value 4 is not one of the choices: 2, 3.", output);
            Assert.Contains("also changed: sensor_1_wire_connection = MC_Two_Wires (was 4 Wires)", output);
            Assert.Contains("allowed 2=MC_Two_Wires\n", output.Replace("\r", string.Empty));
            // J_TC is a thermocouple: like R_TC it is wired with two wires only
            Assert.EndsWith("Refused: The value 4 is not one of the choices: 2.\n", output.Replace("\r", string.Empty));
        }

        [Fact]
        public void ColdJunctionPresetOnlyForThermocouplesAndSensor2ValueOnlyForItsSensors()
        {
            // The preset is refused while sensor 2 has its default type and accepted after type
            // 10. Choosing 3 for sensor_1_cold_compensate selects the sensor 2 value, which the
            // later type changes take away. The preset is left at 20.000 but read only.
            string output = FrameRunner.Run("create MS0210", "set sensor_2_rj_preset_value 20", "set sensor_2_type 10",
                "set sensor_2_rj_preset_value 20", "set sensor_1_cold_compensate 3", "set sensor_2_type 14", "set sensor_2_type 5",
                "info sensor_2_rj_preset_value");

            Assert.Contains("Refused: MC_sensor_2_rj_preset_value can't be changed.", output);
            Assert.Contains("sensor_2_rj_preset_value = 20.000 degreesC", output);
            Assert.Contains("sensor_1_cold_compensate = MC_Sensor_2_Value", output);
            Assert.Contains("also changed: sensor_1_cold_compensate = Internal RTD Measurement temperature (was MC_Sensor_2_Value)", output);
            Assert.Contains("sensor_2_rj_preset_value: MC_sensor_2_rj_preset_value = 20.000 degreesC (read only)", output);
        }
    }
}
