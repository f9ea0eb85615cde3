/*
 * Runs the NCS-TT106 DTM offline through FrameRunner. One test edits, saves, reloads and reports
 * parameters; the other drives the offline editor (function 5) with GUI messages. Each test checks
 * the frame's printed text, and the first also reads the HTML report it writes.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsTt106p
{
    /// <summary>The NCS_TT106P DTM offline (jobs 1 and 5), as a user runs it from the frame.</summary>
    public class OfflineJobsTests
    {
        [Fact]
        public void OfflineParametersOfTheFourBlocksAreEditedSavedLoadedAndReported()
        {
            // A fresh directory under the temp path holds both the saved XML and the report. The
            // finally block deletes it with everything in it.
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(directory);
            string file = Path.Combine(directory, "tt106p.xml");
            try
            {
                // Setting lin_type 134 also moves the upper sensor limit from 850.00 to 1,372.00,
                // and 99 is refused as no choice. After save and load, the params and info lines
                // come from the new DTM that the load creates.
                string output = FrameRunner.Run("types", "create NCS-TT106 TT1", "set trans1_TT_1_lin_type 134", "set trans1_TT_1_lin_type 99",
                    "set func_AI_2_tag_desc Outlet", "set phys_descriptor Tank3", "save " + file, "load " + file,
                    "params offline trans1_TT_1_upper", "info func_AI_2_tag_desc", "report 1 " + directory);

                Assert.Contains("DTM Dalsavio NCS-TT106 1.0.0 {49d8e665-d044-42e8-a460-58ab47c72cc2}", output);
                Assert.Contains("Created a NCS-TT106 DTM (Dalsavio.NCS_TT106P.Dtm.DeviceModel).", output);
                Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
                Assert.Contains("also changed: trans1_TT_1_upper_sensor_limit = 1,372.00 unit_1001 (was 850.00)", output);
                Assert.Contains("Refused: The value 99 is not one of the choices: 0, 102, 105, 240, 127, 128,", output);
                Assert.Contains("Loaded " + file + " into a new NCS-TT106 DTM.", output);
                Assert.Contains("trans_sensor_upper_limit                 1,372.00 unit_1001", output);
                Assert.Contains("func_AI_2_tag_desc: MC_func_AI_2_tag_desc = Outlet", output);
                string report = File.ReadAllText(Path.Combine(directory, "NCS-TT106_1_report1.html"));
                Assert.Contains("<tr><td>trans_lin_type</td><td>TC_type_K</td><td></td></tr>", report);
                Assert.Contains("<tr><td>phys_descriptor</td><td>Tank3</td><td></td></tr>", report);
            }
            finally
            {
                Directory.Delete(directory, true);
            }
        }

        [Fact]
        public void OfflineEditorAnswersTheMessagesOfItsGui()
        {
            // After lin_type 0 the input range offers only 0, 128 and 129. So 7 is refused and 129
            // is taken, which leaves the unit at unit_1281 and the upper limit at 4,000.00.
            string output = FrameRunner.Run("create NCS-TT106 TT1", "open 5", "send init en", "send register p1",
                "send write p1 trans1_TT_1_lin_type 0", "send write p1 trans1_TT_1_input_range 7", "send write p1 trans1_TT_1_input_range 129",
                "send read p1 offline trans1_TT_1_primary_value_unit trans1_TT_1_upper_sensor_limit", "close");

            Assert.Contains("InitializeDtmUiResponse: line 1 \"Temperature\", line 2 \"TT1\", Offline", output);
            Assert.Contains("SetControlDataResponse: trans1_TT_1_lin_type", output);
            Assert.Contains("Error: The value 7 is not one of the choices: 0, 128, 129.", output);
            Assert.Contains("trans1_TT_1_primary_value_unit: digital_units = unit_1281 [1281=unit_1281]", output);
            Assert.Contains("trans1_TT_1_upper_sensor_limit: trans_sensor_upper_limit = 4,000.00 unit_1281", output);
        }
    }
}
