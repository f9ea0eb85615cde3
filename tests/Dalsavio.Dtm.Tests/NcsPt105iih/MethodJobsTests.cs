/*
 * Runs the NCS_PT105IIH device methods in the online editor with tracing on, so the HART commands
 * each method sends appear in the output next to the messages it shows. Each input line answers
 * one prompt in turn, so the number and order of inputs must follow the method's dialog. Results
 * are read from the traced command frames, the AcknowledgeMessage texts and EndExecuteMethodEvent.
 */
using System;
using System.IO;
using System.Text.Json.Nodes;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsPt105iih
{
    /// <summary>
    /// The NCS_PT105IIH methods as a user runs them from the frame: the online editor (function 6)
    /// connected to the HART device stand-in, each prompt answered with `input`.
    /// </summary>
    public class MethodJobsTests
    {
        /// <summary>
        /// Several frame commands in one string, separated by |, so every test starts from the same
        /// connected, traced online editor.
        /// </summary>
        private const string Online = "create NCS_PT105IIH P1|device NCS_PT105IIH|connect|open 6|send init en|trace on";

        private static string Run(params string[] lines)
        {
            // Joining on | and splitting again flattens the Online prefix and the single commands
            // into one list. For example, Run(Online, "method TrimSensor", "terminate") becomes
            // eight commands.
            return FrameRunner.Run(string.Join("|", lines).Split('|'));
        }

        [Fact]
        public void DacTrimTrimsFourAndTwentyMilliampsWithTheMeterReadingsThenLeavesFixedCurrent()
        {
            // The two numeric answers are the meter readings the method asks for. HART command 40
            // sets a fixed loop current, and 45 and 46 are the loop current zero and gain trims
            // that carry those readings.
            string output = Run(Online, "method DacTrimMethod", "input ok", "input ok", "input ok", "input 4.02", "input ok",
                "input ok", "input 19.9", "input ok");

            Assert.Contains("HART  40 > 40 80 00 00", output);
            Assert.Contains("HART  45 > 40 80 A3 D7", output);
            Assert.Contains("HART  40 > 41 A0 00 00", output);
            Assert.Contains("HART  46 > 41 9F 33 33", output);
            Assert.Contains("HART  40 > 00 00 00 00", output);
            Assert.Contains("AcknowledgeMessage=\"loop_may_be_returned_to_auto\"", output);
        }

        [Fact]
        public void TrimSensorFirstWarnsToTakeTheLoopOutOfAutomaticControl()
        {
            string output = Run(Online, "method TrimSensor", "terminate");

            Assert.Contains("AcknowledgeMessage=\"remove_loop_from_auto\"", output);
        }

        [Fact]
        public void ZeroTrimAndTheConfirmedFactoryMethodsSendTheirCommandsAndFunctionCodes()
        {
            string output = Run(Online, "method zero_trim", "input ok", "input ok", "input ok", "input ok", "input ok", "input ok",
                "method RestoreRangeCalibration", "input ok", "input ok", "input ok",
                "method RestorePrimaryVariableZero", "input ok", "input ok", "input ok",
                "method RestoreToDefaultFactory", "input ok", "input ok", "input ok",
                "method RestoreToFactory", "input ok", "input ok", "input ok",
                "method SaveAsFactory", "input ok", "input ok", "input ok");

            // Command 43 is traced with no data bytes, shown as -. Each of the five factory
            // methods must send command 188 with its own function code as the first data byte, and
            // no method may end in an exception.
            Assert.Contains("HART  43 > -", output);
            Assert.Contains("AcknowledgeMessage=\"snsr_zero_succeeded\"", output);
            foreach (string functionCode in new[] { "16", "17", "08", "18", "28" })
            {
                Assert.Contains("HART 188 > " + functionCode, output);
            }
            Assert.DoesNotContain("Exception occurs", output);
        }

        [Fact]
        public void ACancelledReRangeEndsWithoutACommandAndARefusedRestoreShowsTheResponseCode()
        {
            string cancelled = Run(Online, "method applied_rerangeMethod", "input ok", "input cancel");

            // The refused case copies the device file from the test output folder and removes its
            // write entry for command 188. It then points the device command at the copy, so
            // RestoreToFactory gets an error response code.
            JsonNode device = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Devices", "NCS_PT105IIH.json")));
            device["writes"].AsObject().Remove("188");
            string path = Path.Combine(Path.GetTempPath(), "NCS_PT105IIH-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, device.ToJsonString());
            string refused = Run(Online.Replace("device NCS_PT105IIH", "device " + path), "method RestoreToFactory", "input ok", "input ok",
                "input ok", "input ok", "input ok");

            Assert.Contains("Exception occurs while executing method 'applied_rerangeMethod'. (Method execution is cancelled by user.)", cancelled);
            // Cancelling at the second prompt must end the method before the rerange command 37 is
            // sent.
            Assert.DoesNotContain("HART  37", cancelled);
            Assert.Contains("event: EndExecuteMethodEvent", cancelled);
            Assert.Contains("AcknowledgeMessage=\"restore to factory setting response code error occurred, Unknown response code: 64\"", refused);
            Assert.Contains("AcknowledgeMessage=\"abort_last_error\"", refused);
            Assert.Contains("event: EndExecuteMethodEvent", refused);
        }
    }
}
