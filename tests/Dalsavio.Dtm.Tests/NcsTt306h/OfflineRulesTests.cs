/*
 * Drives the NCS_TT306H DTM offline through FrameRunner.Run, one command list per test. It checks
 * the printed refusals, the values set, and the dependent values that the rules change along with
 * them, which are shown as "also changed" with the old value. Every test depends on its command
 * order: a set refused before an enabling change succeeds after it, and a later info or params
 * shows the resulting state. The last test uses the offline editor's transaction page, where
 * written values stay pending until apply.
 */
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsTt306h
{
    /// <summary>The branches of the NCS_TT306H offline rules, and what the offline dataset refuses.</summary>
    public class OfflineRulesTests
    {
        [Fact]
        public void DriftAlarmCategoryIsEditableOnlyWhileDriftModeIsOn()
        {
            // The first set is refused because drift mode is off. After drift_mode 1 the same set
            // succeeds. After drift_mode 0, info still shows the value, but as read only.
            string output = FrameRunner.Run("create NCS_TT306H", "set drift_alarm_category 2", "set drift_mode 1", "set drift_alarm_category 2",
                "set drift_mode 0", "info drift_alarm_category");

            Assert.Contains("Refused: Sensor Drift Alarm Category can't be changed.", output);
            Assert.Contains("drift_alarm_category = Maintenance Required(M)", output);
            Assert.Contains("drift_alarm_category: Sensor Drift Alarm Category = Maintenance Required(M) (read only)", output);
        }

        [Fact]
        public void ColdJunctionPresetIsEditableOnlyForAThermocoupleWithAFixedValue()
        {
            // With the default sensor type, both the compensation and the preset are refused.
            // After sensor_1_type 17, compensation 2 is accepted as "Fixed Value", and then the
            // preset of 20 is accepted.
            string output = FrameRunner.Run("create NCS_TT306H", "set sensor_1_cold_compensate 2", "set sensor_1_type 17",
                "set sensor_1_rj_preset_value 20", "set sensor_1_cold_compensate 2", "set sensor_1_rj_preset_value 20");

            Assert.Contains("Refused: MC_sensor_1_cold_compensate can't be changed.", output);
            Assert.Contains("Refused: MC_sensor_1_rj_preset_value can't be changed.", output);
            Assert.Contains("sensor_1_cold_compensate = Fixed Value", output);
            Assert.Contains("sensor_1_rj_preset_value = 20.000 degreesC", output);
        }

        [Fact]
        public void ResistanceAndMillivoltUnitsOfferOnlyTheirSensorTypes()
        {
            // Unit 37 forces a resistance sensor type and a resistance upper limit. Unit 36 then
            // forces a millivolt type and lower limit, and info shows that only the millivolt type
            // is left to choose.
            string output = FrameRunner.Run("create NCS_TT306H", "set PrimaryVariableUnit 37", "set PrimaryVariableUnit 36", "info sensor_1_type");

            Assert.Contains("also changed: sensor_1_type = 0_500R (was Pt50_GOST)", output);
            Assert.Contains("also changed: PrimaryVariableUpperRangeValue = 500.000 Ohm (was 850.000)", output);
            Assert.Contains("also changed: sensor_1_type = 100mV (was 0_500R)", output);
            Assert.Contains("also changed: PrimaryVariableLowerRangeValue = -100.000 miliVolts (was 0.000)", output);
            Assert.Contains("allowed 13=100mV", output);
        }

        [Fact]
        public void RankineLimitsAreTheFahrenheitLimitsPlus459_67()
        {
            // Worked numbers: the 850 and -200 degreesC limits are 1562 and -328 degreesF, and
            // adding 459.67 gives the expected 2021.67 and 131.67 degreesR.
            string output = FrameRunner.Run("create NCS_TT306H", "set PrimaryVariableUnit 34");

            Assert.Contains("also changed: PrimaryVariableUpperRangeValue = 2,021.670 degreesR (was 850.000)", output);
            Assert.Contains("also changed: PrimaryVariableLowerRangeValue = 131.670 degreesR (was -200.000)", output);
        }

        [Fact]
        public void TheRangeFollowsTheSensorThePrimaryVariableIsMappedTo()
        {
            // Mapping the primary variable to sensor 2 (type 17) raises the upper range to 1372. A
            // user value of 1000 is then kept. Mapping back to sensor 1 resets it to sensor 1's
            // 850.
            string output = FrameRunner.Run("create NCS_TT306H", "set sensor_2_type 17", "set primary_variable_code 1",
                "set PrimaryVariableUpperRangeValue 1000", "set primary_variable_code 0");

            Assert.Contains("also changed: PrimaryVariableUpperRangeValue = 1,372.000 degreesC (was 850.000)", output);
            Assert.Contains("PrimaryVariableUpperRangeValue = 1,000.000 degreesC", output);
            Assert.Contains("also changed: PrimaryVariableUpperRangeValue = 850.000 degreesC (was 1,000.000)", output);
        }

        [Fact]
        public void WithoutSensor2TheDynamicVariablesCanNotMapIt()
        {
            // By default the choices are 0 and 1 and more. After sensor_2_type 0, choice 1 is
            // gone, and setting it is refused.
            string output = FrameRunner.Run("create NCS_TT306H", "info primary_variable_code", "set sensor_2_type 0", "info primary_variable_code",
                "set primary_variable_code 1");

            Assert.Contains("allowed 0=Sensor 1 Temperature, 1=", output);
            // Removing "\r" lets the "\n" match either line ending. The newline shows that choice
            // 2 is the last one offered.
            Assert.Contains("allowed 0=Sensor 1 Temperature, 2=Device Temperature (Temperature of the Linearization Chip)\n", output.Replace("\r", string.Empty));
            Assert.Contains("Refused: The value 1 is not one of the choices: 0, 2.", output);
        }

        [Fact]
        public void UnknownReadOnlyAndUnreadableValuesAreRefused()
        {
            // Each set is refused for its own reason: an unknown name, text that does not parse as
            // a Single, and a read-only parameter.
            string output = FrameRunner.Run("create NCS_TT306H", "set nothing 1", "set PrimaryVariableDampingValue fast", "set max_num_device_variables 3");

            Assert.Contains("Refused: Parameter \"nothing\" does not exist.", output);
            Assert.Contains("Refused: \"fast\" is not a valid value for parameter \"PrimaryVariableDampingValue\" (Single).", output);
            Assert.Contains("Refused: maximum_device_variables can't be changed.", output);
        }

        [Fact]
        public void TransactionPageKeepsItsChangesUntilApplyAndUndoDropsThem()
        {
            // After register as a transaction, the write stays pending: the first params still
            // shows 0.000. After apply, params shows 4.000. A write of 5 is then undone, so the
            // final read returns 4.000.
            string output = FrameRunner.Run("create NCS_TT306H", "open 5", "send register p1 transaction",
                "send write p1 PrimaryVariableDampingValue 4", "params offline Damping", "send apply", "params offline Damping",
                "send write p1 PrimaryVariableDampingValue 5", "send undo", "send read p1 offline PrimaryVariableDampingValue");

            Assert.Contains("pv_damping_value                         0.000 sec", output);
            Assert.Contains("ApplyChangesResponse: PrimaryVariableDampingValue", output);
            Assert.Contains("pv_damping_value                         4.000 sec", output);
            Assert.Contains("PrimaryVariableDampingValue: pv_damping_value = 4.000 sec", output);
        }
    }
}
