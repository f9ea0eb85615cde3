/*
 * Drives the NCS-TT106 DTM's physical block commands and its methods through the frame and checks
 * the text they print. Run hands a whole command list to FrameRunner at once. RunMethod builds its
 * own FrameShell and feeds steps one at a time, because a method runs on its own thread and prints
 * its events later. Both return the full output, which each test searches for message boxes,
 * traced DPV1 reads and writes, and method events.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.Json.Nodes;
using System.Threading;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsTt106p
{
    /// <summary>The physical block's commands (job 3) and the methods (job 4) from the online editor.</summary>
    public class CommandsAndMethodsTests
    {
        /// <summary>
        /// Each argument may hold several commands separated by '|'. Joining and splitting again
        /// flattens them into one command list, so no single command text can contain '|'.
        /// </summary>
        private static string Run(params string[] lines)
        {
            return FrameRunner.Run(string.Join("|", lines).Split('|'));
        }

        /// <summary>A method runs on its own thread: the frame prints its events as they come, so each step waits until what it expects shows once more.</summary>
        private static string RunMethod(params string[] stepsAndExpected)
        {
            var text = new StringWriter();
            TextWriter output = TextWriter.Synchronized(text);
            var shell = new global::Frame.FrameShell(output);
            for (int i = 0; i < stepsAndExpected.Length; i += 2)
            {
                string expected = stepsAndExpected[i + 1];
                // Occurrences are counted before the step runs. A text printed earlier, such as
                // EndExecuteMethodEvent after several methods, therefore only counts once it shows
                // up again.
                int seen = Count(Read(output, text), expected);
                shell.Execute(stepsAndExpected[i]);
                var clock = Stopwatch.StartNew();
                // Polls every 20 ms until the count grows. After ten seconds it gives up, so a
                // missing event fails the assertions instead of hanging the test. An empty
                // expected text skips the wait entirely.
                while (expected.Length > 0 && Count(Read(output, text), expected) == seen && clock.Elapsed.TotalSeconds < 10)
                {
                    Thread.Sleep(20);
                }
            }
            shell.Execute("close");
            return Read(output, text);
        }

        /// <summary>
        /// Counts non-overlapping occurrences by how much text removing them deletes: "ab x ab"
        /// with "ab" loses 4 characters, and 4 / 2 = 2.
        /// </summary>
        private static int Count(string text, string expected)
        {
            return expected.Length == 0 ? 0 : (text.Length - text.Replace(expected, string.Empty).Length) / expected.Length;
        }

        private static string Read(TextWriter output, StringWriter text)
        {
            // Copies the buffer out while holding the lock on the synchronized writer that both
            // threads write through.
            lock (output)
            {
                return text.ToString();
            }
        }

        [Fact]
        public void PhysicalBlockCommandsAskFirstAndWriteTheirCode()
        {
            string output = Run("create NCS-TT106 TT1|device NCS_TT106P|connect|open 6|send init en", "answer cancel", "trace on",
                "send RunMethodRequest FactoryReset", "answer ok", "send RunMethodRequest WarmStart", "answer ok", "send RunMethodRequest ResetAddressTo126",
                "answer ok", "send RunMethodRequest SaveAsUserdefault", "answer ok", "send RunMethodRequest LoadUserdefault", "trace off", "close");

            Assert.Contains("[message box Master Reset] factory_reset_PARAMS", output);
            Assert.Contains("note_connection_will_be_aborted (OKCancel: Cancel)", output);
            Assert.DoesNotContain("DPV1 write 0/35 > 00 01", output);
            Assert.Contains("DPV1 write 0/35 > 09 CA", output);
            Assert.Contains("[message box] note_warm_start_succeeded", output);
            Assert.Contains("DPV1 write 0/35 > 0A 98", output);
            Assert.Contains("DPV1 write 0/35 > 80 00", output);
            Assert.Contains("DPV1 write 0/35 > 80 01", output);
            Assert.Contains("RunMethodResponse: MethodId=LoadUserDefaultId", output);
        }

        [Fact]
        public void ACommandOrCalibrationPointTheDeviceRefusesIsReportedAsFailed()
        {
            // Drops entry 35 of slot 0 and entry 79 of slot 3 from a copy of the device data file.
            // The physical block commands write 0/35, so the device no longer has that entry to
            // answer.
            JsonNode device = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Devices", "NCS_TT106P.json")));
            device["slots"]["0"].AsObject().Remove("35");
            device["slots"]["3"].AsObject().Remove("79");
            // A GUID in "N" form (32 hex digits) makes the file name unique, so tests running side
            // by side never share a copy.
            string path = Path.Combine(Path.GetTempPath(), "NCS_TT106P-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, device.ToJsonString());
            try
            {
                string output = Run("create NCS-TT106 TT1|device " + path + "|connect|set online trans1_TT_1_Cal_Unit 1001|open 6|send init en",
                    "method LowPointCalibration", "input ok", "input 5", "answer ok", "send RunMethodRequest FactoryReset", "close");

                Assert.Contains("[message box Identification] Low point calibration failed.", output);
                Assert.Contains("[message box] Device reported error 0xDE80B000", output);
                Assert.DoesNotContain("note_factory_reset_succeeded", output);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AMethodShowsItsPromptsAndIsCancelledOrRefused()
        {
            // Setup steps carry an empty expected text and don't wait. Each method step waits for
            // its first prompt or finish message, and each terminate waits for
            // EndExecuteMethodEvent, before the next method starts. ResetTwoWireComp runs only
            // after the linearization type is set to 134 online.
            string output = RunMethod("create NCS-TT106 TT1", "", "device NCS_TT106P", "", "connect", "", "upload", "", "open 6", "", "send init en", "",
                "send ExecuteMethodRequest LowPointCalibration", "ShowAcknowledgeEvent", "send TerminateMethodExecutionRequest", "EndExecuteMethodEvent",
                "trace on", "", "send ExecuteMethodRequest SetTwoWireComp", "MethodFinishedMessage", "send TerminateMethodExecutionRequest", "EndExecuteMethodEvent",
                "send ExecuteMethodRequest TcCalibration", "MethodFinishedMessage", "send TerminateMethodExecutionRequest", "EndExecuteMethodEvent",
                "set online trans1_TT_1_lin_type 134", "", "send ExecuteMethodRequest ResetTwoWireComp", "EndExecuteMethodEvent");

            Assert.Contains("event: ShowAcknowledgeEvent: AcknowledgeMessage=\"MethodAcknowledgeMessage\"", output);
            Assert.Contains("Exception occurs while executing method 'LowPointCalibration'. (Method execution is cancelled by user.)", output);
            Assert.Contains("DPV1 write 3/85 > 01", output);
            Assert.Contains("DPV1 read 3/85", output);
            Assert.Contains("DPV1 write 3/85 > 07", output);
            Assert.Contains("[message box Identification] The sensor type is not RTD or resistance, or the Sensor Connection is not equal to 2-wire.", output);
        }
    }
}
