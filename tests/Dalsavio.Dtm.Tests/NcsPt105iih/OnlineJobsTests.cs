/*
 * Runs the NCS_PT105IIH DTM online against the device chosen by the frame's device command. It
 * covers the device type check, upload decoding, download encoding, online unit writes that
 * convert the range, dynamic variables, the online editor, the device-data report, scan, process
 * data and disconnect. The device keeps what is written to it for the whole session, and a later
 * create reuses it, so a second DTM can upload what the first one downloaded.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsPt105iih
{
    /// <summary>The NCS_PT105IIH DTM online, each job as a user runs it from the frame against the HART device stand-in.</summary>
    public class OnlineJobsTests
    {
        /// <summary>
        /// create, device and connect as one |-separated string, which Run expands into separate
        /// commands.
        /// </summary>
        private const string Online = "create NCS_PT105IIH PT1|device NCS_PT105IIH|connect";

        private static string Run(params string[] lines)
        {
            // For example, Run(Online, "dynvars") becomes the four commands create, device,
            // connect and dynvars.
            return FrameRunner.Run(string.Join("|", lines).Split('|'));
        }

        [Fact]
        public void ConnectAcceptsItsDeviceTypeAndRefusesAnother()
        {
            // The functions command between the two connects shows that the online editor stays
            // disabled after the refusal. Only the accepted connect enables it and makes it the
            // default.
            string output = Run("create NCS_PT105IIH PT1", "device OtherDeviceType", "connect", "functions", "device NCS_PT105IIH", "connect");

            Assert.Contains("Error: The connected device is not of the DTM's device type; the connection is refused.", output);
            Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
            Assert.Contains("Connected: the DTM is online.", output);
            Assert.Contains("function 6: Online Parameters (Online, enabled), default", output);
        }

        [Fact]
        public void UploadDecodesTheDeviceValuesIntoTheDtmData()
        {
            // params offline without a filter lists every parameter, so each uploaded value is
            // checked in the DTM's own data rather than in the device.
            string output = Run(Online, "upload", "params offline");

            Assert.Contains("Uploaded the device's values into the DTM's data.", output);
            Assert.Contains("  tag                                  tag                                      PT105IIH", output);
            Assert.Contains("  LongTag                              Long_Tag                                 PT105IIH PRESSURE", output);
            Assert.Contains("  Date                                 date                                     12/14/2024", output);
            Assert.Contains("  device_type                          Device_Type                              ncs_pt105_ii", output);
            Assert.Contains("  hardware_revision                    Hardware_Revision                        5", output);
            Assert.Contains("  PrimaryVariableDampingValue          pv_damping_value                         1.000 sec", output);
            Assert.Contains("  High Alarm Current                   High Alarm Current                       21.750 mA", output);
            Assert.Contains("  Process Pressure Type                MC_Sensor_PressureType                   Gage Pressure", output);
            // read after the write-only processor function code, which the sync passes over
            Assert.Contains("  LowCutValue                          MC_LowCutValue                           0.00100 FS", output);
        }

        [Fact]
        public void DownloadSendsTheEncodedValuesAndAFreshUploadReadsThemBack()
        {
            // Tracing is on only around the download, so the traced frames are the ones the
            // download sends. Command 140 and command 18 (Write Tag, Descriptor, Date) are checked
            // byte for byte. The unnamed second DTM then reads 21.5 mA and PT42 back from the same
            // device.
            string output = Run(Online, "upload", "set \"High Saturation Current\" 21.5", "set tag PT42", "trace on", "download", "trace off",
                "create NCS_PT105IIH", "connect", "upload", "params offline Saturation", "params offline tag");

            Assert.Contains("HART 140 > 41 AC 00 00 40 73 33 33 41 AE 00 00 40 6C CC CD", output);
            Assert.Contains("HART  18 > 41 4D 32 82 08 20", output);
            Assert.Contains("Downloaded the DTM's data to the device.", output);
            Assert.Contains("High Saturation Current                  21.500 mA", output);
            Assert.Contains("  tag                                  tag                                      PT42", output);
        }

        [Fact]
        public void DownloadWritesThePrimaryVariableDampingTheUserSet()
        {
            // No upload comes before the edit, so the download must send the damping the user set.
            // The upload that follows proves the device kept 6.5.
            string output = Run(Online, "set PrimaryVariableDampingValue 6.5", "download", "upload", "params online PrimaryVariableDamping");

            Assert.Contains("  PrimaryVariableDampingValue          pv_damping_value                         6.500 sec", output);
        }

        [Fact]
        public void OnlineRulesConvertTheRangeWhenThePressureUnitIsWrittenToTheDevice()
        {
            // Each set online writes the unit to the device, and the range follows it. From 186.8
            // kPa, unit 7 gives plus and minus 1.868 bar, unit 11 gives 186,800.000 pascals, and
            // unit 237 gives 0.187 Mpascals, which is 0.1868 shown with three decimals.
            string output = Run(Online, "set online PrimaryVariableUnit 7", "params online Range", "set online PrimaryVariableUnit 11",
                "params online UpperRange", "set online PrimaryVariableUnit 237", "params online UpperRange");

            Assert.Contains("PrimaryVariableUnit = bar (in the device)", output);
            Assert.Contains("PrimaryVariableUpperRangeValue       pv_urv                                   1.868 bar", output);
            Assert.Contains("PrimaryVariableLowerRangeValue       pv_lrv                                   -1.868 bar", output);
            Assert.Contains("PrimaryVariableUpperRangeValue       pv_urv                                   186,800.000 pascals", output);
            // a unit code above 127 comes back from the device as the unit it is
            Assert.Contains("PrimaryVariableUnit = Mpascals (in the device)", output);
            Assert.Contains("PrimaryVariableUpperRangeValue       pv_urv                                   0.187 Mpascals", output);
        }

        [Fact]
        public void TheRangeUploadedWithTheDevicesUnitIsNotConvertedAgain()
        {
            // The upper value 2 is written in bar, and the upload must keep it at 2.000 bar.
            // Converting it again as if it were in kpascals would give 0.020 bar.
            string output = Run(Online, "set online PrimaryVariableUnit 7", "set online PrimaryVariableUpperRangeValue 2",
                "create NCS_PT105IIH", "connect", "upload", "params offline UpperRange");

            Assert.Contains("PrimaryVariableUpperRangeValue = 2.000 bar (in the device)", output);
            Assert.Contains("PrimaryVariableUpperRangeValue       pv_urv                                   2.000 bar", output);
        }

        [Fact]
        public void DynamicVariablesComeFromTheDeviceWithTheirUnits()
        {
            string output = Run(Online, "dynvars");

            Assert.Contains("PV  Pressure             PrimaryVariable      100.000 kpascals", output);
            Assert.Contains("SV  Secondary variable   SecondaryVariable    25.000 degreesC", output);
            Assert.Contains("AO  Loop current         loopCurrent          16.00 milliamperes", output);
        }

        [Fact]
        public void OnlineEditorReadsAndWritesTheDevice()
        {
            // LowCut 1 is refused before anything reaches the device. The unit write to psi is
            // logged in the audit trail, and the device then returns the converted upper range
            // value.
            string output = Run(Online, "open 6", "send init en", "send register p1", "send write p1 LowCutValue 1",
                "send write p1 PrimaryVariableUnit 6", "send read p1 device PrimaryVariableUpperRangeValue");

            Assert.Contains("InitializeDtmUiResponse: line 1 \"Pressure\", line 2 \"PT1\", Online, online", output);
            Assert.Contains("Error: The value 1 is out of range: it must be between 0 and 0.005.", output);
            Assert.Contains("Audit trail, WriteParameter: pv_urv (PrimaryVariableUpperRangeValue) ? kpascals -> 27.094 psi", output);
            Assert.Contains("PrimaryVariableUpperRangeValue: pv_urv = 27.094 psi", output);
        }

        [Fact]
        public void DeviceDataReportScanAndProcessDataThenOffline()
        {
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // Online params and report 2 run without an upload first, so they read the device
                // directly. After disconnect, the function list shows the online editor disabled,
                // and a second report 2 is refused.
                string output = Run(Online, "params online Damping", "report 2 " + directory, "scan", "process", "disconnect", "functions", "report 2 " + directory);

                Assert.Contains("PrimaryVariableDampingValue          pv_damping_value                         1.000 sec", output);
                Assert.Contains("<tr><td>tag</td><td>PT105IIH</td><td></td></tr>", File.ReadAllText(Path.Combine(directory, "PT1_report2.html")));
                Assert.Contains("polling address 0: manufacturer 0x601E, device type 0xE0B3, device id 0x123456, device revision 1, software 61, hardware 5, HART 7", output);
                Assert.Contains("PV  Pressure             Input PrimaryVariable, REAL, HART device variable 245 (FirstDynamicVariable)", output);
                Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
                Assert.Contains("Error: Report 2 shows the device's values: the DTM must be connected to the device.", output);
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
