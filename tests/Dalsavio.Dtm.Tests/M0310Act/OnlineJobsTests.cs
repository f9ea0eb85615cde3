using Xunit;

namespace Dalsavio.Dtm.Tests.M0310Act
{
    /// <summary>The M0310_ACT DTM online (job 2) against the HART device stand-in with its identity.</summary>
    public class OnlineJobsTests
    {
        [Fact]
        public void ConnectsUploadsTheActuatorConfigurationWritesAndDownloads()
        {
            // The first connect targets OtherDeviceType, so the functions listing still shows
            // function 6 disabled; the later connect to M0310_ACT is the one that succeeds.
            string output = FrameRunner.Run("create M0310_ACT ACT1", "device OtherDeviceType", "connect", "functions",
                "device M0310_ACT", "connect", "upload", "info Actuator_Type",
                "set online Open_Command_Value 9", "set Stop_Command_Value 33", "download", "params online Stop_Command_Value", "scan", "dynvars");

            Assert.Contains("function 6: Online Parameters (Online, disabled)", output);
            Assert.Contains("Connected: the DTM is online.", output);
            Assert.Contains("Actuator_Type: MC_Actuator_Type = MC_Position_Control", output);
            Assert.Contains("Open_Command_Value = 9 (in the device)", output);
            // Stop_Command_Value 33 is set offline and then downloaded, so the online listing
            // shows the value now held by the device.
            Assert.Contains("Stop_Command_Value                   MC_Stop_Command_Value                    33", output);
            Assert.Contains("device type 0xE188", output);
            Assert.Contains("PV  Primary variable     PrimaryVariable      101.300 kpascals", output);
        }
    
        /// <summary>Command 136 reads an actuator setting by its selector alone; command 137 writes it after the selector, and no read sends 137.</summary>
        [Fact]
        public void Commands136And137CarryTheActuatorSelectors()
        {
            string output = FrameRunner.Run("create M0310_ACT", "device M0310_ACT", "connect", "trace on", "upload", "set online ESD_Command_Value 7");

            // With tracing on, the request line of command 136 is followed by its answer, indented
            // beneath it; the lines are joined with the platform newline.
            Assert.Contains("HART 136 > 31\n           < 31 01".Replace("\n", System.Environment.NewLine), output);
            Assert.Contains("HART 137 > 35 07", output);
            // Exactly one command 137 appears, the write, because the upload reads only with 136.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(output, "HART 137"));
        }

        [Fact]
        public void OnlineEditorAnswersTheMessagesOfItsGui()
        {
            string output = FrameRunner.Run("create M0310_ACT ACT1", "device M0310_ACT", "connect", "open 6", "send init en",
                "send register online_actuator_configuration", "send read online_actuator_configuration device Actuator_Type PrimaryVariable",
                "send write online_actuator_configuration Stop_Command_Value 12", "send read online_actuator_configuration device Stop_Command_Value");

            Assert.Contains("Actuator_Type: MC_Actuator_Type = MC_Position_Control", output);
            Assert.Contains("PrimaryVariable: primary_variable = 101.300 kpascals", output);
            Assert.Contains("Stop_Command_Value: MC_Stop_Command_Value = 12", output);
        }
    }
}
