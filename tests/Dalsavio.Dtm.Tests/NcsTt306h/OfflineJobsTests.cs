/*
 * Runs the NCS_TT306H DTM offline through FrameRunner. The tests cover creation, the parameter
 * listing with its range and choice checks, sensor-driven rules and unit conversion, the offline
 * editor's messages, save and load, and the HTML report. Each test searches the printed text, and
 * tests that touch files clean them up in finally.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsTt306h
{
    /// <summary>The NCS_TT306H DTM offline, each job as a user runs it from the frame.</summary>
    public class OfflineJobsTests
    {
        [Fact]
        public void CreateInitialisesTheDtmAndListsBothParameterEditors()
        {
            string output = FrameRunner.Run("create NCS_TT306H");

            Assert.Contains("Created a NCS_TT306H DTM (Dalsavio.NCS_TT306H.Dtm.DeviceModel).", output);
            Assert.Contains("function 5: Offline Parameters (Offline, enabled), default", output);
            Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
        }

        [Fact]
        public void OfflineParametersShowLabelValueUnitAndRefuseBadValues()
        {
            // Damping accepts 2.5 and refuses 40, which is above 32, and the sensor type refuses
            // 99. Info then shows the accepted 2.500 sec.
            string output = FrameRunner.Run("create NCS_TT306H", "params offline Damping",
                "set PrimaryVariableDampingValue 2.5", "set PrimaryVariableDampingValue 40", "set sensor_1_type 99", "info PrimaryVariableDampingValue");

            Assert.Contains("PrimaryVariableDampingValue          pv_damping_value                         0.000 sec", output);
            Assert.Contains("PrimaryVariableDampingValue = 2.500 sec", output);
            Assert.Contains("Refused: The value 40 is out of range: it must be between 0 and 32.", output);
            Assert.Contains("Refused: The value 99 is not one of the choices:", output);
            Assert.Contains("pv_damping_value = 2.500 sec", output);
        }

        [Fact]
        public void SensorTypeLimitsTheWiringAndAUnitChangeConvertsTheRange()
        {
            // Sensor type 14 lifts the upper range to 1,820.000 and allows only two-wire wiring,
            // so 3 is refused. Type 8 puts the range back to 850.000 and accepts 4 wires. Unit 33
            // then turns 850 into 850 × 1.8 + 32 = 1,562 degreesF, and -200 into -328.
            string output = FrameRunner.Run("create NCS_TT306H", "set sensor_1_type 14", "info sensor_1_wire_connection",
                "set sensor_1_wire_connection 3", "set sensor_1_type 8", "set sensor_1_wire_connection 4", "set PrimaryVariableUnit 33");

            Assert.Contains("also changed: PrimaryVariableUpperRangeValue = 1,820.000 degreesC (was 850.000)", output);
            // Dropping carriage returns makes line ends the same on every platform. The line end
            // right after 2=MC_Two_Wires proves no other choice follows.
            Assert.Contains("allowed 2=MC_Two_Wires\n", output.Replace("\r", string.Empty));
            Assert.Contains("Refused: The value 3 is not one of the choices: 2.", output);
            Assert.Contains("sensor_1_wire_connection = 4 Wires", output);
            Assert.Contains("also changed: PrimaryVariableUpperRangeValue = 1,562.000 degreesF (was 850.000)", output);
            Assert.Contains("also changed: PrimaryVariableLowerRangeValue = -328.000 degreesF (was -200.000)", output);
        }

        [Fact]
        public void OfflineEditorAnswersTheMessagesOfItsGui()
        {
            // Damping 50 is refused with an error answer. Sensor type 17 makes the DTM announce
            // the four dependent parameters it refreshed, and the read shows K_TC with an upper
            // range of 1,372.000.
            string output = FrameRunner.Run("create NCS_TT306H TT1", "open 5", "send init en", "send register page1",
                "send write page1 PrimaryVariableDampingValue 50", "send write page1 sensor_1_type 17",
                "send read page1 offline sensor_1_type PrimaryVariableUpperRangeValue", "functions");

            Assert.Contains("InitializeDtmUiResponse: line 1 \"Temperature\", line 2 \"TT1\", Offline", output);
            Assert.Contains("Error: The value 50 is out of range: it must be between 0 and 32.", output);
            Assert.Contains("event: RefreshControlDataEvent: sensor_1_rj_preset_value, sensor_1_cold_compensate, sensor_1_wire_connection, PrimaryVariableUpperRangeValue", output);
            Assert.Contains("SetControlDataResponse: sensor_1_type", output);
            Assert.Contains("sensor_1_type: MC_sensor_1_type = K_TC [3=Cu50", output);
            Assert.Contains("PrimaryVariableUpperRangeValue: pv_urv = 1,372.000 degreesC", output);
            // while its editor is open, the frame can't open function 5 again
            Assert.Contains("function 5: Offline Parameters (Offline, disabled)", output);
        }

        [Fact]
        public void SavedDataComesBackInANewDtm()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                // The second create makes a fresh DTM whose damping reads 0.000. So the later
                // 3.250, TAG42 and 1,372.000 can only come from the loaded file.
                string output = FrameRunner.Run("create NCS_TT306H", "set PrimaryVariableDampingValue 3.25", "set tag TAG42", "set sensor_1_type 17",
                    "save " + file, "create NCS_TT306H", "params offline Damping", "load " + file, "params offline Damping", "info tag", "info PrimaryVariableUpperRangeValue");

                Assert.Contains("pv_damping_value                         0.000 sec", output);
                Assert.Contains("Loaded " + file + " into a new NCS_TT306H DTM.", output);
                Assert.Contains("pv_damping_value                         3.250 sec", output);
                Assert.Contains("tag: tag = TAG42", output);
                Assert.Contains("pv_urv = 1,372.000 degreesC", output);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OfflineReportListsNameValueAndUnitOfEachParameter()
        {
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                string output = FrameRunner.Run("create NCS_TT306H", "set PrimaryVariableDampingValue 3.25", "report 1 " + directory);

                string file = Path.Combine(directory, "NCS_TT306H_1_report1.html");
                Assert.Contains("Report 1 written to " + file, output);
                string report = File.ReadAllText(file);
                Assert.Contains("<tr><th>Parameter</th><th>Value</th><th>Unit</th></tr>", report);
                Assert.Contains("<tr><td>pv_damping_value</td><td>3.250</td><td>sec</td></tr>", report);
                // Counts every "<tr>", including the header row, so adding or dropping a parameter
                // in the report changes this number.
                Assert.Equal(114, System.Text.RegularExpressions.Regex.Matches(report, "<tr>").Count);
            }
            finally
            {
                if (Directory.Exists(directory))
                {
                    Directory.Delete(directory, true);
                }
            }
        }
    }
}
