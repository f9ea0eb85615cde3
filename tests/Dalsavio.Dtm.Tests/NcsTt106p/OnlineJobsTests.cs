/*
 * Runs the NCS-TT106 DTM online through FrameRunner against the device described by a JSON file.
 * It covers connecting, writes, the online editor, device data, reports, upload and download.
 * Tracing prints each DPV1 read and write, so tests check both the frame's messages and the bytes
 * sent. Some tests write a changed copy of the device file to make the device fail.
 */
using System;
using System.IO;
using System.Text.Json.Nodes;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsTt106p
{
    /// <summary>The NCS_TT106P DTM online (jobs 2 and 5), as a user runs it from the frame against the PROFIBUS PA device stand-in.</summary>
    public class OnlineJobsTests
    {
        /// <summary>
        /// Three commands joined by '|'. Run splits them again, so this prefix can start any
        /// command list.
        /// </summary>
        private const string Online = "create NCS-TT106 TT1|device NCS_TT106P|connect";

        private static string Run(params string[] lines)
        {
            return FrameRunner.Run(string.Join("|", lines).Split('|'));
        }

        [Fact]
        public void ConnectReadsTheDeviceNameAndRefusesAnotherDevice()
        {
            // A device file beside the test assembly that describes a different PA device.
            string other = Path.Combine(System.AppContext.BaseDirectory, "NcsTt106p", "OtherPaDevice.json");
            // In order: the other device is refused and function 6 stays disabled, address 7 gets
            // no answer, and address 126 with tracing on connects after reading 0/27.
            string output = Run("create NCS-TT106 TT1", "device " + other, "connect", "functions", "device NCS_TT106P", "address 7", "connect",
                "address 126", "trace on", "connect");

            Assert.Contains("[message box Identification] It is not possible to connect to the device or the connected device type is different from the expected one!", output);
            Assert.Contains("Error: The connected device is not of the DTM's device type; the connection is refused.", output);
            Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
            Assert.Contains("Error: No device answers at PROFIBUS address 7.", output);
            Assert.Contains("DPV1 read 0/27", output);
            Assert.Contains("< 4E 43 53 5F 54 54 31 30 36 00 00 00 00 00 00 00", output);
            Assert.Contains("Connected: the DTM is online.", output);
        }

        [Fact]
        public void AWriteReadsItsBlockFirstAndKeepsTheNeighboursTheDeviceHolds()
        {
            // Only the trace around the upper range write is kept. The block record 1/28 is read
            // first and written back with just its first four bytes changed, so the neighbouring
            // fields keep the values the device holds.
            string output = Run(Online, "trace on", "set online func_AI_1_out_upper_range_value 200", "trace off",
                "set online func_AI_1_out_value 3", "set online func_AI_1_target_mode 16", "set online func_AI_1_out_value 3",
                "params online func_AI_1_out_");

            Assert.Contains("DPV1 read 1/28", output);
            Assert.Contains("< 43 16 00 00 00 00 00 00 03 E9 02", output);
            Assert.Contains("DPV1 write 1/28 > 43 48 00 00 00 00 00 00 03 E9 02", output);
            Assert.Contains("Refused: func_out_value can't be changed.", output);
            Assert.Contains("func_out_value                           3.00 unit_1001", output);
            Assert.Contains("func_out_scale_upper_value               200.00 unit_1001", output);
            Assert.Contains("func_out_scale_lower_value               0.00 unit_1001", output);
        }

        [Fact]
        public void OnlineEditorRunsTheRulesAndWritesTheDevice()
        {
            // Page p1 reads from the device, writes lin_type 133 and reads the cache, writes
            // rj_type 2 and tries the block object. After close, the online listing shows what the
            // editor wrote.
            string output = Run(Online, "open 6", "send init en", "send register p1", "send read p1 device trans1_TT_1_rj_type",
                "send write p1 trans1_TT_1_lin_type 133", "send read p1 cache trans1_TT_1_upper_sensor_limit trans1_TT_1_rj_type",
                "send write p1 trans1_TT_1_rj_type 2", "send write p1 phys_blk_object 3", "close", "params online trans1_TT_1_");

            Assert.Contains("trans1_TT_1_rj_type: trans_temp_rj_type = MC_trans_temp_rj_type_INT (disabled)", output);
            Assert.Contains("SetControlDataResponse: trans1_TT_1_lin_type", output);
            Assert.Contains("trans1_TT_1_upper_sensor_limit: trans_sensor_upper_limit = 1,200.00 unit_1001 (disabled)", output);
            Assert.Contains("SetControlDataResponse: trans1_TT_1_rj_type", output);
            Assert.Contains("Error: Block Object can't be changed.", output);
            Assert.Contains("trans_lin_type                           TC_type_J", output);
            Assert.Contains("trans_temp_rj_type                       MC_trans_temp_rj_type_Ext_Fixd", output);
        }

        [Fact]
        public void DeviceDataReportProcessDataAndScanComeFromTheDevice()
        {
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // params online reads the primary value and report 2 writes into the directory.
                // After disconnect, the same params line must fail as not connected.
                string output = Run(Online, "params online trans1_TT_1_primary_value", "report 2 " + directory, "process", "scan", "disconnect",
                    "params online trans1_TT_1_primary_value");

                Assert.Contains("trans1_TT_1_primary_value            MC_Value                                 21.50 unit_1001", output);
                Assert.Contains("Analog Input 1       Input AI01, REAL", output);
                Assert.Contains("PROFIBUS manufacturer 364, ident number 3847, software rev 1.0, hardware rev 1.0, profile 4002 (PA)", output);
                Assert.Contains("Error: The DTM is not connected to the device.", output);
                string report = File.ReadAllText(Path.Combine(directory, "TT1_report2.html"));
                Assert.Contains("<tr><td>MC_phys_tag_desc</td><td>TT106-PA</td><td></td></tr>", report);
            }
            finally
            {
                // Nothing in the test creates the directory, so it exists only if the run made it.
                if (Directory.Exists(directory))
                {
                    Directory.Delete(directory, true);
                }
            }
        }

        [Fact]
        public void UploadReadsEveryBlockAndDownloadWritesTheChangesBack()
        {
            // Offline edits made after the upload are downloaded with tracing on. A second DTM,
            // TT2, then connects and uploads, so the tag Return and TC_type_K it lists can only
            // come from the device.
            string output = Run(Online, "upload", "params offline phys_tag_desc", "params offline func_AI_1_out_upper", "set func_AI_2_tag_desc Return",
                "set trans1_TT_1_lin_type 134", "trace on", "download", "trace off", "create NCS-TT106 TT2", "connect", "upload",
                "params offline func_AI_2_tag", "params offline trans1_TT_1_lin_type");

            Assert.Contains("Uploaded the device's values into the DTM's data.", output);
            Assert.Contains("MC_phys_tag_desc                         TT106-PA", output);
            Assert.Contains("func_out_scale_upper_value               150.00 unit_1001", output);
            Assert.Contains("DPV1 write 2/18 > 52 65 74 75 72 6E 00", output);
            Assert.Contains("DPV1 write 3/30 > 86", output);
            Assert.Contains("Downloaded the DTM's data to the device.", output);
            Assert.Contains("MC_func_AI_2_tag_desc                    Return", output);
            Assert.Contains("trans_lin_type                           TC_type_K", output);
        }

        [Fact]
        public void AnUploadCopiesTheParametersAfterOneTheDeviceCannotRead()
        {
            // Entry 18 of slot 0 is removed from a copy of the device file. The upload reports
            // phys_tag_desc as invalid yet still reads func_AI_1's upper value of 150.00.
            JsonNode device = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Devices", "NCS_TT106P.json")));
            device["slots"]["0"].AsObject().Remove("18");
            string path = Path.Combine(Path.GetTempPath(), "NCS_TT106P-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, device.ToJsonString());
            try
            {
                string output = Run("create NCS-TT106 TT1", "device " + path, "connect", "upload", "params offline func_AI_1_out_upper");

                Assert.Contains("parameter phys_tag_desc in OnlineDataset is invalid or insecure.", output);
                Assert.Contains("func_out_scale_upper_value               150.00 unit_1001", output);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
