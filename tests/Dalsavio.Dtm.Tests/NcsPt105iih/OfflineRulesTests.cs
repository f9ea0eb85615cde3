/*
 * Tests the NCS_PT105IIH offline rules one branch at a time through set and info commands. The
 * branches are range conversion when the pressure unit changes, the user unit fields, the special
 * curve points, and the unit shown on the device variable limits.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsPt105iih
{
    /// <summary>The branches of the NCS_PT105IIH offline rules: unit conversion, user unit, special curve, device variable unit.</summary>
    public class OfflineRulesTests
    {
        [Fact]
        public void PressureUnitChangesConvertThroughKpaAndPairedUnitsKeepTheValue()
        {
            // The range starts at -186.8 to 186.8 kPa. Unit 6 gives -27.094 and 27.094 psi, unit
            // 12 brings the upper value back to 186.800 kpascals, unit 5 gives 1,401.000 mmHg, and
            // unit 13 switches to Torr.
            string output = FrameRunner.Run("create NCS_PT105IIH", "set PrimaryVariableUnit 6", "set PrimaryVariableUnit 12",
                "set PrimaryVariableUnit 5", "set PrimaryVariableUnit 13", "info PrimaryVariableUpperRangeValue");

            Assert.Contains("also changed: PrimaryVariableLowerRangeValue = -27.094 psi (was -186.800)", output);
            Assert.Contains("also changed: PrimaryVariableUpperRangeValue = 186.800 kpascals (was 27.094)", output);
            Assert.Contains("also changed: PrimaryVariableUpperRangeValue = 1,401.000 mmHg (was 186.800)", output);
            // mmHg and Torr share one factor: the value stays, only its unit follows
            Assert.Contains("PrimaryVariableUpperRangeValue: pv_urv = 1,401.000 Torr", output);
        }

        [Fact]
        public void UserUnitIsEditableOnlyWhenEnabledAndTheClassChoosesItsUnits()
        {
            // UserUnit_Class is refused until UserUnit_Mode is 1. After that, a class change also
            // resets UserUnit_Code, as the also changed line shows.
            string output = FrameRunner.Run("create NCS_PT105IIH", "set UserUnit_Class 66", "set UserUnit_Mode 1", "set UserUnit_Class 66",
                "set UserUnit_Class 0", "set UserUnit_String kg", "info UserUnit_Upper");

            Assert.Contains("Refused: MC_UserUnit_Class can't be changed.", output);
            Assert.Contains("also changed: UserUnit_Code = ft3_min (was InH2O)", output);
            Assert.Contains("UserUnit_Upper: MC_UserUnit_Upper = 100 kg", output);
        }

        [Fact]
        public void SpecialCurvePointsOpenWithTheSpecialCurveAndTheirCount()
        {
            // X1 can be changed only after transfer function 4 selects the special curve, and X3
            // only after SpecialCurveTotalPoints reaches 3.
            string output = FrameRunner.Run("create NCS_PT105IIH", "set SpecialCurve_X1 5", "set PrimaryVariableTransferFunctionCode 4",
                "set SpecialCurve_X1 5", "set SpecialCurve_X3 1", "set SpecialCurveTotalPoints 3", "set SpecialCurve_X3 1");

            Assert.Contains("Refused: X1 can't be changed.", output);
            Assert.Contains("SpecialCurve_X1 = 5", output);
            Assert.Contains("Refused: X3 can't be changed.", output);
            Assert.Contains("SpecialCurve_X3 = 1", output);
        }

        [Fact]
        public void DeviceVariableLimitsShowTheUnitOfTheLoadedPressureVariable()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                FrameRunner.Run("create NCS_PT105IIH", "save " + file);
                // The saved XML must hold the device variable's unit exactly as
                // deviceVariable0_Unit with value 12. If that text is written differently, the
                // Replace changes nothing and the assertions on bar fail.
                File.WriteAllText(file, File.ReadAllText(file).Replace("id=\"deviceVariable0_Unit\" value=\"12\"", "id=\"deviceVariable0_Unit\" value=\"7\""));
                string output = FrameRunner.Run("load " + file, "params offline deviceVariable0_");

                Assert.Contains("deviceVariable0_USL                  upper_sensor_limit_pressure              0 bar", output);
                Assert.Contains("deviceVariable0_MinimumSpan          minimum_span_pressure                    0 bar", output);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
