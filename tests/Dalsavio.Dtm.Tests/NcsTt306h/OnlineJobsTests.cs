/*
 * Runs the NCS_TT306H DTM online against the device a device file describes, through
 * FrameRunner.Run. It checks connect, upload, download, online writes, dynamic variables, the
 * online editor, reports and the network functions, all from the printed output. Run joins its
 * arguments with "|" and splits them again, so the Online constant expands to its three setup
 * commands inside any list. With tracing on, each HART request is printed as "HART <command> >
 * <bytes>", which several tests match. Two tests write files to the temp directory and delete them
 * in finally blocks.
 */
using System;
using System.IO;
using System.Text.Json.Nodes;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsTt306h
{
    /// <summary>The NCS_TT306H DTM online, each job as a user runs it from the frame against the HART device stand-in.</summary>
    public class OnlineJobsTests
    {
        /// <summary>
        /// Three commands packed into one string, split apart again by Run: create a DTM named TT1,
        /// pick the device, connect.
        /// </summary>
        private const string Online = "create NCS_TT306H TT1|device NCS_TT306H|connect";

        private static string Run(params string[] lines)
        {
            // For example, Run(Online, "upload") becomes four commands.
            return FrameRunner.Run(string.Join("|", lines).Split('|'));
        }

        [Fact]
        public void ConnectAcceptsItsDeviceTypeAndRefusesAnother()
        {
            // First a connect with no device selected, then one with another device type, then one
            // at address 3. Each fails. Only then does the matching type at address 0 connect, and
            // function 6 becomes enabled.
            string output = Run("create NCS_TT306H TT1", "connect", "device OtherDeviceType", "connect", "functions",
                "device NCS_TT306H", "address 3", "connect", "address 0", "connect");

            Assert.Contains("Error: No device answers at polling address 0.", output);
            Assert.Contains("[message box Check Device Type] It is not possible to connect to the device or the connected device type is different from the expected one!", output);
            Assert.Contains("Error: The connected device is not of the DTM's device type; the connection is refused.", output);
            Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
            Assert.Contains("Error: No device answers at polling address 3.", output);
            Assert.Contains("Connected: the DTM is online.", output);
            Assert.Contains("function 6: Online Parameters (Online, enabled), default", output);
        }

        [Fact]
        public void UploadDecodesEachFormatIntoTheDtmData()
        {
            // After upload, params offline shows the device's values in the DTM's data. Tag, long
            // tag, date, assembly number, enumeration and float are each decoded from their own
            // format.
            string output = Run(Online, "upload", "params offline");

            Assert.Contains("Uploaded the device's values into the DTM's data.", output);
            Assert.Contains("  tag                                  tag                                      TT306", output);
            Assert.Contains("  LongTag                              Long_Tag                                 Boiler 1 inlet temperature", output);
            Assert.Contains("  Date                                 date                                     03/21/2024", output);
            Assert.Contains("  FinalAssemblyNumber                  Final_Assembly_Number                    00000042", output);
            Assert.Contains("  device_type                          Device_Type                              NCS_TT306H", output);
            Assert.Contains("  hardware_revision                    Hardware_Revision                        1", output);
            Assert.Contains("  sensor_1_type                        MC_sensor_1_type                         Pt100", output);
            Assert.Contains("  PrimaryVariableDampingValue          pv_damping_value                         0.500 sec", output);
        }

        [Fact]
        public void DownloadSendsTheEncodedValuesAndAFreshUploadReadsThemBack()
        {
            // The DTM is changed offline and downloaded with tracing on. Then a second create,
            // connect and upload reads the values back from the device.
            string output = Run(Online, "upload", "set PrimaryVariableDampingValue 2.5", "set tag TT42", "trace on", "download", "trace off",
                "create NCS_TT306H", "connect", "upload", "params offline Damping", "params offline tag");

            // The encoded bytes are matched exactly as the trace prints them.
            Assert.Contains("HART  34 > 40 20 00 00", output);
            Assert.Contains("HART  18 > 51 4D 32 82 08 20 08 F2 4C 15 28 09 38 C1 54 82 08 20 15 03 7C", output);
            Assert.Contains("Downloaded the DTM's data to the device.", output);
            Assert.Contains("pv_damping_value                         2.500 sec", output);
            Assert.Contains("  tag                                  tag                                      TT42", output);
        }

        [Fact]
        public void OnlineRulesFollowAValueWrittenToTheDevice()
        {
            // A sensor type written to the device changes the wiring shown and the upper range
            // read online, not only the value itself.
            string output = Run(Online, "set online sensor_1_type 17", "params online sensor_1_wire", "params online PrimaryVariableUpperRange");

            Assert.Contains("sensor_1_type = K_TC (in the device)", output);
            Assert.Contains("sensor_1_wire_connection             MC_sensor_1_wire_connection              MC_Two_Wires", output);
            Assert.Contains("PrimaryVariableUpperRangeValue       pv_urv                                   1,372.000 degreesC", output);
        }

        [Fact]
        public void MappingThePrimaryVariableToASensorWritesThatSensorsRange()
        {
            // Each mapping change sends command 35. The two requests differ only in the upper
            // range bytes of the sensor that is now mapped.
            string output = Run(Online, "set online sensor_2_type 17", "trace on", "set online primary_variable_code 1",
                "set online primary_variable_code 0");

            Assert.Contains("HART  35 > 20 44 AB 80 00 C3 48 00 00", output);
            Assert.Contains("HART  35 > 20 44 54 80 00 C3 48 00 00", output);
            Assert.Contains("primary_variable_code = Sensor 1 Temperature (in the device)", output);
        }

        [Fact]
        public void DynamicVariablesComeFromTheDeviceWithTheirUnits()
        {
            // Each dynamic variable is read with its unit, and the loop current is printed with
            // four decimals.
            string output = Run(Online, "dynvars");

            Assert.Contains("PV  Primary variable     PrimaryVariable      23.500 degreesC", output);
            Assert.Contains("SV  Secondary variable   SecondaryVariable    24.100 degreesC", output);
            Assert.Contains("TV  Tertiary variable    TertiaryVariable     22.800 degreesC", output);
            Assert.Contains("QV  Quaternary variable  QuaternaryVariable   0.600 degreesC", output);
            Assert.Contains("AO  Loop current         loopCurrent          7.4057 milliamperes", output);
        }

        [Fact]
        public void OnlineEditorReadsAndWritesTheDevice()
        {
            // The online editor is opened and initialized, and p1 is registered. The write of 40
            // is rejected by the range check. The write of 3 goes through, with an audit trail
            // entry. The write to PrimaryVariable is refused, and a device read then returns
            // 3.000.
            string output = Run(Online, "open 6", "send init en", "send register p1", "send read p1 device PrimaryVariableDampingValue",
                "send write p1 PrimaryVariableDampingValue 40",
                "send write p1 PrimaryVariableDampingValue 3", "send write p1 PrimaryVariable 5", "send read p1 device PrimaryVariableDampingValue",
                "send read p1 offline PrimaryVariable");

            Assert.Contains("InitializeDtmUiResponse: line 1 \"Temperature\", line 2 \"TT1\", Online, online", output);
            Assert.Contains("Error: The value 40 is out of range: it must be between 0 and 32.", output);
            Assert.Contains("Audit trail, WriteParameter: pv_damping_value (PrimaryVariableDampingValue) 0.500 sec -> 3.000 sec", output);
            Assert.Contains("SetControlDataResponse: PrimaryVariableDampingValue", output);
            Assert.Contains("Error: primary_variable can't be changed.", output);
            Assert.Contains("PrimaryVariableDampingValue: pv_damping_value = 3.000 sec", output);
            // An offline read keeps a live value refreshing, so the dynamic variables page's cyclic read goes on.
            Assert.Contains("PrimaryVariable: primary_variable = 0.000 degreesC (disabled) (refreshing)", output);
        }

        [Fact]
        public void DeviceDataReportScanNetworkProcessDataAndPortsThenOffline()
        {
            // A random subdirectory name keeps each run's report apart.
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // Every step runs in one session. After disconnect, function 6 is disabled and an
                // online params call fails.
                string output = Run(Online, "params online Damping", "report 2 " + directory, "scan", "network", "process", "ports",
                    "open 6", "disconnect", "functions", "params online Damping");

                Assert.Contains("PrimaryVariableDampingValue          pv_damping_value                         0.500 sec", output);
                // Report 2 is written as TT1_report2.html, named after the DTM, and its table
                // holds the tag.
                Assert.Contains("<tr><td>tag</td><td>TT306</td><td></td></tr>", File.ReadAllText(Path.Combine(directory, "TT1_report2.html")));
                Assert.Contains("polling address 0: manufacturer 0x601E, device type 0xE635, device id 0x001234, device revision 1, software 2, hardware 1, HART 7", output);
                Assert.Contains("1 device(s) found.", output);
                Assert.Contains("address 1: polling address 0, short tag \"TAG00000\", long tag \"\", SwitchableAutomatically", output);
                Assert.Contains("PV  Primary variable     Input PrimaryVariable, REAL, HART device variable 245 (FirstDynamicVariable)", output);
                Assert.Contains("port port_id \"port_label\"", output);
                Assert.Contains("event: DtmGoOfflineEventData", output);
                Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
                Assert.Contains("Error: The DTM is not connected to the device.", output);
            }
            finally
            {
                // Deletes the report directory with its contents, but only if a report created it.
                if (Directory.Exists(directory))
                {
                    Directory.Delete(directory, true);
                }
            }
        }

        [Fact]
        public void TheAdditionalStatusIsReadFromEachFieldsOwnByte()
        {
            // command 48: device specific status 0 (byte 0) 0x81, extended field device status (byte 6) 0x02
            JsonNode device = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Devices", "NCS_TT306H.json")));
            // The command 48 reply is changed in a copy of the device file. Byte 0 is expected to
            // show as 129 and byte 6 as 2, so each status field must take its own byte.
            device["commands"]["48"] = "81 00 00 00 00 00 02 00 04 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00";
            // A Guid in the file name keeps concurrent runs from sharing the file.
            string path = Path.Combine(Path.GetTempPath(), "NCS_TT306H-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, device.ToJsonString());
            try
            {
                // Replacing the device name with the file path makes "device" load the edited
                // copy.
                string output = Run(Online.Replace("device NCS_TT306H", "device " + path), "params online status");

                Assert.Contains("device_specific_status_0             Device_Specific_Status_0                 129", output);
                Assert.Contains("extended_fld_device_status           extended_field_device_status             2", output);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AWriteSendsTheOtherFieldsOfItsCommandAsTheDeviceHoldsThemAndReportsARefusal()
        {
            string output = Run(Online, "trace on", "set online PrimaryVariableUpperRangeValue 500", "trace off", "set online cali_Total_points 3");

            // URV goes with the range unit and LRV in command 35: they are read (command 15) first.
            Assert.Contains("HART  15 > -", output);
            Assert.Contains("HART  35 > 20 43 FA 00 00 C3 48 00 00", output);
            // Checks the order as well: the read of command 15 must come before the command 35
            // write.
            Assert.True(output.IndexOf("HART  15 > -") < output.IndexOf("HART  35 >"));
            // The device's error response to command 234 comes back as a refusal naming the
            // command and its response code.
            Assert.Contains("Refused: The device answered command 234 with response code 64.", output);
        }
    }
}
