/*
 * Drives the MS0210 DTM through offline jobs with FrameRunner.Run, which takes frame commands in
 * order and returns the session's output as one string. Each test then searches that text, and any
 * report file, for the lines it expects. One session covers editing with range and choice
 * refusals, a dependent wiring change, save and load into a fresh DTM, and an HTML report. The
 * other talks to the offline editor's GUI through init, register, write and read messages.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.Ms0210
{
    /// <summary>The MS0210 DTM offline, each job as a user runs it from the frame.</summary>
    public class OfflineJobsTests
    {
        [Fact]
        public void OfflineParametersAreEditedRefusedSavedAndLoaded()
        {
            // Random names under the temp folder keep parallel runs apart, and the finally block
            // removes both paths whether or not an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // Damping 2.5 is kept and 40 is refused because the range is 0 to 32. Type 9 is
                // refused, and type 13 switches the wiring from three to two wires. The second
                // create and the load then show that the saved file supplies the values, not the
                // edited DTM.
                string output = FrameRunner.Run("create MS0210", "set PrimaryVariableDampingValue 2.5", "set PrimaryVariableDampingValue 40",
                    "set sensor_1_type 9", "set tag TT-01", "set sensor_1_type 13", "save " + file, "create MS0210", "load " + file,
                    "params offline Damping", "info tag", "info sensor_1_type", "report 1 " + directory);

                Assert.Contains("Created a MS0210 DTM (Dalsavio.MS0210.Dtm.DeviceModel).", output);
                Assert.Contains("function 5: Offline Parameters (Offline, enabled), default", output);
                Assert.Contains("Refused: The value 40 is out of range: it must be between 0 and 32.", output);
                Assert.Contains("Refused: The value 9 is not one of the choices: 3, 4, 5, 6, 7, 8, 10, 11, 12, 13, 14, 15, 16, 17.", output);
                Assert.Contains("also changed: sensor_1_wire_connection = MC_Two_Wires (was MC_Three_Wires)", output);
                Assert.Contains("Loaded " + file + " into a new MS0210 DTM.", output);
                Assert.Contains("pv_damping_value                         2.500 sec", output);
                Assert.Contains("tag: tag = TT-01", output);
                Assert.Contains("sensor_1_type: MC_sensor_1_type = K_TC", output);
                // With no name given to create, the report file is named from the device type, an
                // instance number and the report number, here MS0210_1_report1.html.
                string report = File.ReadAllText(Path.Combine(directory, "MS0210_1_report1.html"));
                Assert.Contains("<tr><th>Parameter</th><th>Value</th><th>Unit</th></tr>", report);
                Assert.Contains("<tr><td>pv_damping_value</td><td>2.500</td><td>sec</td></tr>", report);
            }
            finally
            {
                File.Delete(file);
                if (Directory.Exists(directory))
                {
                    Directory.Delete(directory, true);
                }
            }
        }

        [Fact]
        public void OfflineEditorAnswersTheMessagesOfItsGui()
        {
            // Writing sensor type 17 makes the editor push a refresh event for the cold junction
            // preset and the wiring on page1. After that, the preset write of 21.5 is answered
            // with SetControlDataResponse instead of an error.
            string output = FrameRunner.Run("create MS0210 TT1", "open 5", "send init en", "send register page1",
                "send write page1 PrimaryVariableDampingValue 50", "send write page1 sensor_1_type 17", "send write page1 sensor_1_rj_preset_value 21.5",
                "send read page1 offline sensor_1_wire_connection sensor_1_rj_preset_value");

            Assert.Contains("InitializeDtmUiResponse: line 1 \"Temperature\", line 2 \"TT1\", Offline", output);
            Assert.Contains("Error: The value 50 is out of range: it must be between 0 and 32.", output);
            Assert.Contains("event: RefreshControlDataEvent: sensor_1_rj_preset_value, sensor_1_wire_connection on page1", output);
            Assert.Contains("SetControlDataResponse: sensor_1_rj_preset_value", output);
            Assert.Contains("sensor_1_wire_connection: MC_sensor_1_wire_connection = MC_Two_Wires [2=MC_Two_Wires]", output);
            Assert.Contains("sensor_1_rj_preset_value: MC_sensor_1_rj_preset_value = 21.500 degreesC", output);
        }
    }
}
