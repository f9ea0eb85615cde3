using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.Mc0310
{
    /// <summary>The MC0310 DTM online (job 2) and its online editor (job 4) against the HART device stand-in with MC0310's identity.</summary>
    public class OnlineJobsTests
    {
        [Fact]
        public void ConnectsUploadsDownloadsAndReadsTheDevice()
        {
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // GW2 is a new instance that connects without its own device command; by showing
                // address 17 and USL 150, it reads back what GW1 downloaded.
                string output = FrameRunner.Run("create MC0310 GW1", "device MC0310", "connect", "upload", "info LongTag", "info modbus_Baud_Rate",
                    "set modbus_Address 17", "set deviceVariable0_USL 150", "download",
                    "create MC0310 GW2", "connect", "upload", "info modbus_Address", "info deviceVariable0_USL", "dynvars",
                    "params online PrimaryVariable", "report 2 " + directory, "scan", "disconnect", "functions");

                Assert.Contains("LongTag: Long_Tag = Gateway line 1 Modbus to HART", output);
                Assert.Contains("modbus_Baud_Rate: MC_modbus_Baud_Rate = MC_9600", output);
                Assert.Contains("modbus_Address: MC_modbus_Address = 17", output);
                Assert.Contains("deviceVariable0_USL: MC_USL = 150.000", output);
                Assert.Contains("PV  Primary variable     PrimaryVariable      101.300 kpascals", output);
                // The expected strings keep the exact column spacing of the dynvars listing.
                Assert.Contains("AO  Loop current         loopCurrent          12.00 milliamperes", output);
                Assert.Contains("<tr><td>MC_modbus_Address</td><td>17</td><td></td></tr>", File.ReadAllText(Path.Combine(directory, "GW2_report2.html")));
                Assert.Contains("manufacturer 0x601E, device type 0xE188, device id 0x001234", output);
                // Only the text after the last Disconnected is searched, so function 6 must be
                // disabled once the DTM is offline again. LastIndexOf returns −1 and Substring
                // throws if Disconnected never appears.
                Assert.Contains("function 6: Online Parameters (Online, disabled)", output.Substring(output.LastIndexOf("Disconnected")));
            }
            finally
            {
                if (Directory.Exists(directory))
                {
                    Directory.Delete(directory, true);
                }
            }
        }

        /// <summary>A sensor limit written online that narrows the minimum span's range pins the span to the new bound.</summary>
        [Fact]
        public void ANarrowerSensorLimitClampsTheMinimumSpan()
        {
            string output = FrameRunner.Run("create MC0310", "device MC0310", "connect", "upload", "set online deviceVariable0_MinimumSpan 300",
                "set online deviceVariable0_LSL 150", "params online deviceVariable0_MinimumSpan");

            // A regex allows any column spacing, and 50 is USL 200 minus the new LSL 150.
            Assert.Matches(@"deviceVariable0_MinimumSpan +MC_MinimumSpan +50\.000 kpascals", output);
        }

        [Fact]
        public void AnotherDeviceTypeIsRefused()
        {
            string output = FrameRunner.Run("create MC0310", "device OtherDeviceType", "trace on", "connect", "functions");

            // The trace shows the other device's identity answer, after which no Connected line
            // follows and function 6 stays disabled.
            Assert.Contains("< FE E1 85", output);
            Assert.DoesNotContain("Connected:", output);
            Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
        }

        /// <summary>The tag and descriptor go in packed ASCII as command 13 reads them, the long tag in Latin-1 as command 20 reads it.</summary>
        [Fact]
        public void TagsAreWrittenInTheEncodingTheirReadCommandsUse()
        {
            // Both tags are downloaded from one instance with tracing on and then uploaded into a
            // second, so the bytes sent and the text read back are both checked.
            string output = FrameRunner.Run("create MC0310", "device MC0310", "connect", "set tag NEWTAG", "set LongTag Boiler-7", "trace on", "download",
                "create MC0310", "connect", "upload", "info tag", "info LongTag");

            // Command 18 carries the tag and command 22 the long tag.
            Assert.Contains("HART  18 > 38 55 D4 04 78 20", output);
            Assert.Contains("HART  22 > 42 6F 69 6C 65 72 2D 37 20", output);
            Assert.Contains("tag: tag = NEWTAG", output);
            Assert.Contains("LongTag: Long_Tag = Boiler-7", output);
        }

        [Fact]
        public void OnlineRulesFollowTheDeviceAndTheOperationMode()
        {
            string output = FrameRunner.Run("create MC0310", "device MC0310", "connect", "upload", "set online deviceVariable0_Unit 7",
                "params online deviceVariable0_USL", "set online operation_mode 1", "set online deviceVariable0_USL 5");

            // After the online unit change, the USL read from the device is listed as 2.000 bar.
            Assert.Contains("deviceVariable0_USL                  MC_USL                                   2.000 bar", output);
            Assert.Contains("Refused: MC_USL can't be changed.", output);
        }

        [Fact]
        public void OnlineEditorAnswersTheMessagesOfItsGui()
        {
            // Tracing starts just before the writes, so the 137 line comes from writing address
            // 30, and the later 999 write ends in an error.
            string output = FrameRunner.Run("create MC0310 GW1", "device MC0310", "connect", "open 6", "send init", "send register p",
                "send read p device modbus_Address PrimaryVariable", "trace on", "send write p modbus_Address 30", "send write p modbus_Address 999");

            // The online editor's init answer reports Online plus its online state, where the
            // offline editor reports only Offline.
            Assert.Contains("InitializeDtmUiResponse: line 1 \"Modbus to HART Gateway\", line 2 \"GW1\", Online, online", output);
            Assert.Contains("PrimaryVariable: primary_variable = 101.300 kpascals (disabled)", output);
            Assert.Contains("HART 137 > 1C 1E", output);
            Assert.Contains("Error: The value 999 is out of range: it must be between 1 and 247.", output);
        }
    }
}
