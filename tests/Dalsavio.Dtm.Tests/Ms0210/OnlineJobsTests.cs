/*
 * Runs the MS0210 DTM against the device picked with the frame's device command and checks the
 * device type check, upload, download, dynamic variables, scan, online parameters, the device-data
 * report and the online editor. The selected device stays in place across a later create, so a
 * second DTM connects to the same device and reads back what the first one wrote.
 */
using System.IO;
using Xunit;

namespace Dalsavio.Dtm.Tests.Ms0210
{
    /// <summary>The MS0210 DTM online, against the frame's HART device stand-in (stubs/Frame/Devices/MS0210.json).</summary>
    public class OnlineJobsTests
    {
        [Fact]
        public void ConnectUploadDownloadAndReadTheDevice()
        {
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The first connect targets a device of another type and is refused; answer ok is
            // given ahead of it as the reply to the Check Device Type message box. After the
            // switch to MS0210, the upload reads damping 1.000. The edits to 4.5 and type 13 are
            // then downloaded, and a second DTM named TT2 uploads them again.
            string output = FrameRunner.Run("create MS0210", "device NCS_TT306H", "answer ok", "connect", "device MS0210", "connect", "upload",
                "info PrimaryVariableDampingValue", "set PrimaryVariableDampingValue 4.5", "set sensor_1_type 13", "download",
                "create MS0210 TT2", "connect", "upload", "info PrimaryVariableDampingValue", "info sensor_1_wire_connection",
                "dynvars", "scan", "params online sensor_2_type", "report 2 " + directory);
            // Report 2 takes its file name from the DTM name TT2 and shows device values, so it is
            // written while that DTM is still connected.
            string report = File.ReadAllText(Path.Combine(directory, "TT2_report2.html"));
            Directory.Delete(directory, true);

            Assert.Contains("[message box Check Device Type] It is not possible to connect to the device or the connected device type is different from the expected one!", output);
            Assert.Contains("Error: The connected device is not of the DTM's device type; the connection is refused.", output);
            Assert.Contains("Connected: the DTM is online.", output);
            Assert.Contains("PrimaryVariableDampingValue: pv_damping_value = 1.000 sec", output);
            // the second DTM reads back what the first downloaded
            Assert.Contains("PrimaryVariableDampingValue: pv_damping_value = 4.500 sec", output);
            Assert.Contains("sensor_1_wire_connection: MC_sensor_1_wire_connection = MC_Two_Wires", output);
            Assert.Contains("PV  Primary variable     PrimaryVariable      23.500 degreesC", output);
            Assert.Contains("AO  Loop current         loopCurrent          7.406 milliamperes", output);
            Assert.Contains("polling address 0: manufacturer 0x601E, device type 0xE185, device id 0x000210, device revision 1, software 14, hardware 1, HART 7", output);
            Assert.Contains("sensor_2_type                        MC_sensor_2_type                         Pt100", output);
            Assert.Contains("<tr><td>MC_sensor_1_type</td><td>K_TC</td><td></td></tr>", report);
        }

        [Fact]
        public void OnlineEditorAnswersTheMessagesOfItsGui()
        {
            // PrimaryVariableUnit 33 is accepted online, and the device afterwards reports its
            // values in degreesF. The first sensor_2 preset write is refused while the sensor type
            // does not allow a preset. The same write succeeds after sensor_2_type 15.
            string output = FrameRunner.Run("create MS0210 TT1", "device MS0210", "connect", "open 6", "send init en", "send register p",
                "send write p PrimaryVariableDampingValue 99", "send write p PrimaryVariableUnit 33",
                "send read p device PrimaryVariable PrimaryVariableUpperRangeValue", "send write p sensor_2_rj_preset_value 21",
                "send write p sensor_2_type 15", "send write p sensor_2_rj_preset_value 21", "send read p device sensor_2_wire_connection");

            Assert.Contains("InitializeDtmUiResponse: line 1 \"Temperature\", line 2 \"TT1\", Online, online", output);
            Assert.Contains("Error: The value 99 is out of range: it must be between 0 and 32.", output);
            Assert.Contains("SetControlDataResponse: PrimaryVariableUnit", output);
            Assert.Contains("PrimaryVariable: primary_variable = 23.500 degreesF (disabled)", output);
            Assert.Contains("PrimaryVariableUpperRangeValue: pv_urv = 850.000 degreesF", output);
            // the online sensor type rules: the cold junction preset only for a thermocouple, which is wired with two wires
            Assert.Contains("Error: MC_sensor_2_rj_preset_value can't be changed.", output);
            Assert.Contains("SetControlDataResponse: sensor_2_rj_preset_value", output);
            Assert.Contains("sensor_2_wire_connection: MC_sensor_2_wire_connection = MC_Two_Wires [2=MC_Two_Wires]", output);
        }

        /// <summary>A thermocouple among the first sensor types (J_TC, 12) is wired with two wires only, as every thermocouple.</summary>
        [Fact]
        public void AThermocoupleSensorIsWiredWithTwoWires()
        {
            // Type 12 is written through the online editor and the wiring is then read from the
            // device, so this checks the online rule, not the offline one.
            string output = FrameRunner.Run("create MS0210 TT1", "device MS0210", "connect", "open 6", "send init en", "send register p",
                "send write p sensor_1_type 12", "send read p device sensor_1_wire_connection");

            Assert.Contains("sensor_1_wire_connection: MC_sensor_1_wire_connection = MC_Two_Wires [2=MC_Two_Wires]", output);
        }
    }
}
