/*
 * Drives the M0310_ACT DTM offline through frame commands. One test edits parameters, checks
 * refusals, saves and reloads a file, reads values back and writes a report. The other test sends
 * GUI messages to the offline editor and checks its answers.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.M0310Act
{
    /// <summary>The M0310_ACT DTM offline (job 1) and its offline editor (job 4), as a user runs them from the frame.</summary>
    public class OfflineJobsTests
    {
        [Fact]
        public void OfflineParametersAreEditedRefusedSavedLoadedAndReported()
        {
            // A random file and directory under the temp path keep runs apart, and the finally
            // block removes them even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // Command 9 and modbus_Address 0 are refused, while Actuator_Type 1 reads back
                // after the load as MC_Position_Control.
                string output = FrameRunner.Run("create M0310_ACT", "set Actuator_Type 1", "set Open_Command_Value 17",
                    "set Command 9", "set modbus_Address 0", "set Setpoint 42.5",
                    "save " + file, "load " + file, "info Actuator_Type", "info Open_Command_Value", "report 1 " + directory);

                Assert.Contains("Refused: The value 9 is not one of the choices: 1, 2, 3, 4, 5.", output);
                Assert.Contains("Refused: The value 0 is out of range: it must be between 1 and 247.", output);
                Assert.Contains("Actuator_Type: MC_Actuator_Type = MC_Position_Control", output);
                Assert.Contains("Open_Command_Value: MC_Open_Command_Value = 17", output);
                // The report shows Setpoint 42.5 with three decimals and an empty unit cell.
                string report = File.ReadAllText(Path.Combine(directory, "M0310_ACT_1_report1.html"));
                Assert.Contains("<tr><td>MC_Setpoint</td><td>42.500</td><td></td></tr>", report);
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
            // Instance ACT1 is opened as function 5, its register call names the control, and
            // every later write and read addresses it by that name.
            string output = FrameRunner.Run("create M0310_ACT ACT1", "open 5", "send init en", "send register offline_actuator_configuration",
                "send write offline_actuator_configuration Actuator_Type 2", "send write offline_actuator_configuration modbus_Address 500",
                "send read offline_actuator_configuration offline Actuator_Type");

            Assert.Contains("InitializeDtmUiResponse: line 1 \"Modbus to HART Gateway\", line 2 \"ACT1\", Offline", output);
            Assert.Contains("SetControlDataResponse: Actuator_Type", output);
            Assert.Contains("Error: The value 500 is out of range: it must be between 1 and 247.", output);
            Assert.Contains("Actuator_Type: MC_Actuator_Type = MC_ON_OFF", output);
        }
    }
}
