/*
 * Drives the MC0310 gateway DTM offline. It lists parameters, tries refused and accepted edits,
 * runs a save and load round trip, and performs info lookups and an HTML report. It then checks
 * the offline editor's answers to init, register, write and read messages.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.Mc0310
{
    /// <summary>The MC0310 DTM offline (job 1) and its offline editor (job 4), as a user runs them from the frame.</summary>
    public class OfflineJobsTests
    {
        [Fact]
        public void OfflineParametersAreEditedRefusedSavedLoadedAndReported()
        {
            // Random temp names keep parallel runs from sharing files, and cleanup in finally runs
            // whatever the assertions do.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // Address 300 is refused and 17 accepted, so 17 is what the load restores and what
                // the report lists.
                string output = FrameRunner.Run("create MC0310", "params offline deviceVariable3_register",
                    "set modbus_Address 300", "set modbus_Address 17", "set PrimaryVariableDampingValue 2.5", "set tag GATE01",
                    "save " + file, "load " + file, "info modbus_Address", "info tag", "report 1 " + directory);

                // Function 6 is listed disabled because no device is connected in this test.
                Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
                Assert.Contains("deviceVariable3_register_address     MC_register_address                      30006", output);
                Assert.Contains("Refused: The value 300 is out of range: it must be between 1 and 247.", output);
                Assert.Contains("modbus_Address: MC_modbus_Address = 17", output);
                Assert.Contains("tag: tag = GATE01", output);
                string report = File.ReadAllText(Path.Combine(directory, "MC0310_1_report1.html"));
                // The report gives the damping value with three decimals and its unit, and the
                // address with an empty unit cell.
                Assert.Contains("<tr><td>pv_damping_value</td><td>2.500</td><td>sec</td></tr>", report);
                Assert.Contains("<tr><td>MC_modbus_Address</td><td>17</td><td></td></tr>", report);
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
            // Setting deviceVariable0_Unit makes the editor send a refresh event that names the
            // five limit and range parameters the change touched. The later read shows the USL
            // converted to 2.000.
            string output = FrameRunner.Run("create MC0310 GW1", "open 5", "send init en", "send register p1",
                "send write p1 modbus_Address 500", "send write p1 deviceVariable0_Unit 7", "send read p1 offline deviceVariable0_USL");

            Assert.Contains("InitializeDtmUiResponse: line 1 \"Modbus to HART Gateway\", line 2 \"GW1\", Offline", output);
            Assert.Contains("Error: The value 500 is out of range: it must be between 1 and 247.", output);
            Assert.Contains("event: RefreshControlDataEvent: deviceVariable0_LSL, deviceVariable0_USL, deviceVariable0_LRV, deviceVariable0_URV, deviceVariable0_MinimumSpan on p1", output);
            Assert.Contains("deviceVariable0_USL: MC_USL = 2.000", output);
        }
    }
}
