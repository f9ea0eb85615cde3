/*
 * Exercises the MC0310 offline rules: unit and class changes that convert dependent values,
 * minimum-span clamping, operation-mode locking, range registers unlocked by range source and
 * primary variable, and the ordering of alarm and saturation currents.
 */
using Xunit;

namespace Dalsavio.Dtm.Tests.Mc0310
{
    /// <summary>The branches of the MC0310 offline rules.</summary>
    public class OfflineRulesTests
    {
        [Fact]
        public void UnitChangeConvertsTheLimitsAndRangeOfItsDeviceVariable()
        {
            string output = FrameRunner.Run("create MC0310", "set deviceVariable0_Unit 7",
                "set deviceVariable1_Classification 64", "set deviceVariable1_Unit 33");

            // The unit change divides both the USL and the minimum span by 100, so 200 becomes 2
            // and 4 becomes 0.04.
            Assert.Contains("also changed: deviceVariable0_USL = 2.000 (was 200.000)", output);
            Assert.Contains("also changed: deviceVariable0_MinimumSpan = 0.040 (was 4.000)", output);
            // a class change offers the class's units and moves the SV that shows the variable along
            Assert.Contains("also changed: deviceVariable1_Unit = degreesC (was kpascals)", output);
            Assert.Contains("also changed: SecondaryVariableClassification = Temperature (was Pressure)", output);
            // The unit change on variable 1 converts from the degreesC that the class change set:
            // −200 becomes −328 and 0 becomes 32, both fitting x × 1.8 + 32.
            Assert.Contains("also changed: deviceVariable1_LSL = -328.000 (was -200.000)", output);
            Assert.Contains("also changed: deviceVariable1_LRV = 32.000 (was 0.000)", output);
        }

        /// <summary>Narrower sensor limits pin a minimum span that no longer fits to the new bound, every time.</summary>
        [Fact]
        public void NarrowerSensorLimitsClampTheMinimumSpan()
        {
            string output = FrameRunner.Run("create MC0310", "set deviceVariable0_MinimumSpan 300", "set deviceVariable0_LSL 0",
                "set deviceVariable0_USL 100");

            // The expected values match USL minus LSL: 200 minus the new LSL 0 caps the span at
            // 200, then the new USL 100 minus 0 caps it at 100.
            Assert.Contains("also changed: deviceVariable0_MinimumSpan = 200.000 (was 300.000)", output);
            Assert.Contains("also changed: deviceVariable0_MinimumSpan = 100.000 (was 200.000)", output);
        }

        [Fact]
        public void NormalOperationModeLocksTheGatewaySettings()
        {
            // Mode 1 locks both the USL and the baud rate; back in mode 0, the same USL write is
            // accepted.
            string output = FrameRunner.Run("create MC0310", "set operation_mode 1", "set deviceVariable2_USL 1", "set modbus_Baud_Rate 2",
                "set operation_mode 0", "set deviceVariable2_USL 1");

            Assert.Contains("Refused: MC_USL can't be changed.", output);
            Assert.Contains("Refused: MC_modbus_Baud_Rate can't be changed.", output);
            Assert.Contains("deviceVariable2_USL = 1.000", output);
        }

        [Fact]
        public void RangeRegistersAreEditableByTheRangeSourceAndThePrimaryVariable()
        {
            string output = FrameRunner.Run("create MC0310", "set deviceVariable1_lower_register_address 50102", "set pv_range_source 1",
                "set deviceVariable1_lower_register_address 50102", "set primary_variable_code 1", "set deviceVariable1_lower_register_address 50102",
                "set pv_range_source 2", "set deviceVariable4_upper_register_address 40108");

            // Of the three writes of 50102, the one before any range source and the one before
            // primary_variable_code is set are refused; the third is accepted.
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(output, "Refused: MC_lower_register_address can't be changed.").Count);
            Assert.Contains("deviceVariable1_lower_register_address = 50102", output);
            Assert.Contains("deviceVariable4_upper_register_address = 40108", output);
        }

        [Fact]
        public void AlarmAndSaturationCurrentsKeepTheirOrder()
        {
            string output = FrameRunner.Run("create MC0310", "set LowAlarmCurrent 3.9", "set HighSaturationCurrent 21", "info HighAlarmCurrent");

            Assert.Contains("Refused: The value 3.9 is out of range: it must be between 3.201 and 3.799.", output);
            // The high alarm's allowed band begins 0.001 above the 21 just set for the high
            // saturation current.
            Assert.Contains("allowed 21.001..22.999", output);
        }
    }
}
