/*
 * Runs the NCS_TT306H methods through one FrameShell per test and checks the events, HART commands
 * and messages it prints. Run feeds the commands in order and then quits. Device writes a copy of
 * the device's JSON file with one command or write removed or given another reply. Tests put that
 * path into the Online prefix to make a step fail.
 */
using System;
using System.IO;
using System.Text.Json.Nodes;
using Xunit;

namespace Dalsavio.Dtm.Tests.NcsTt306hMethods
{
    /// <summary>
    /// The NCS_TT306H methods as a user runs them from the frame: the online editor (function 6)
    /// connected to the HART device stand-in, each prompt answered with `input`.
    /// </summary>
    public class MethodJobsTests
    {
        /// <summary>
        /// Connects, opens function 6, initialises it and turns tracing on, so every HART command a
        /// method sends is printed.
        /// </summary>
        private const string Online = "create NCS_TT306H TT1|device NCS_TT306H|connect|open 6|send init|trace on";

        /// <summary>Runs the frame commands; the method's thread prints its events while the frame prints the responses: one synchronized writer.</summary>
        private static string Run(params string[] lines)
        {
            var output = new StringWriter();
            var shell = new global::Frame.FrameShell(TextWriter.Synchronized(output));
            foreach (string line in string.Join("|", lines).Split('|'))
            {
                shell.Execute(line);
            }
            // A method still waiting at a prompt is terminated when the function closes.
            shell.Execute("quit");
            return output.ToString();
        }

        /// <summary>The device of the stand-in's data file with a command it doesn't answer (no reply given), or another reply.</summary>
        private static string Device(string section, string command, string reply = null)
        {
            // With no reply the entry is removed, and the tests below expect a response code 64 or
            // a failed step for it. With a reply, the stored answer is replaced. Each copy gets a
            // unique file name.
            JsonNode device = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Devices", "NCS_TT306H.json")));
            if (reply == null)
            {
                device[section].AsObject().Remove(command);
            }
            else
            {
                device[section][command] = reply;
            }
            string path = Path.Combine(Path.GetTempPath(), "NCS_TT306H-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, device.ToJsonString());
            return path;
        }

        [Fact]
        public void SensorTrimSendsItsCommandsShowsItsPromptsAndLeavesItsValuesInTheDtm()
        {
            // Four acknowledgements carry the trim to its end. Page p1 then reads the cache to
            // show the values the method left behind.
            string output = Run(Online, "method Sensor2RTDCalibrateMethod0", "input ok", "input ok", "input ok", "input ok",
                "send register p1", "send read p1 cache sensor_2_calibrate sensor_calibrate_result_code5");

            Assert.Contains("event: StartExecuteMethodEvent", output);
            Assert.Contains("event: ShowAcknowledgeUiEvent: AcknowledgeMessage=\"remove_loop_from_auto\"", output);
            Assert.Contains("HART 137 > 01 02", output);
            Assert.Contains("HART 138 > 05", output);
            Assert.Contains("AcknowledgeMessage=\"Calibrate rtd succeed\"", output);
            Assert.Contains("event: EndExecuteMethodEvent", output);
            Assert.Contains("sensor_2_calibrate: MC_sensor_2_calibrate = RTD Enable", output);
            Assert.Contains("sensor_calibrate_result_code5: MC_sensor_calibrate_result_code = 0", output);
        }

        [Fact]
        public void PromptsTakeAnAcknowledgeAListChoiceAndAValueAndRefuseAnEntryThatIsNoValue()
        {
            // The list prompt takes 2, and the value prompt refuses "abc" and takes 12.5, which
            // shows in command 40 and its message. The method then sends command 40 with zeros
            // before its end event.
            string output = Run(Online, "method TransmitterLoopTestMethod", "input ok", "input 2", "input abc", "input 12.5", "input ok",
                "input 3", "input ok", "input ok");

            Assert.Contains("ShowSelectFromListUiEvent: Label=\"choose_loop_current_level\"", output);
            Assert.Contains("GetParameterValueEvent: DisplayMessage=\"\", ParameterId=\"loopCurrent\"", output);
            Assert.Contains("Refused: \"abc\" is not a valid value for parameter \"loopCurrent\" (Single).", output);
            Assert.Contains("HART  40 > 41 48 00 00", output);
            Assert.Contains("AcknowledgeMessage=\"Fixed Current12.5mA\"", output);
            Assert.Contains("HART  40 > 00 00 00 00", output);
            Assert.Contains("event: EndExecuteMethodEvent", output);
        }

        [Fact]
        public void CancelledMethodsEndThroughTheirAbortPathAndSaySo()
        {
            // The trim is cancelled at its fourth prompt, after command 40 but before any 45, and
            // still resets 40 on its way out. The sensor calibration is cancelled at its second
            // prompt, before 137, and reports the cancel.
            string trim = Run(Online, "method DacTrimMethod", "input ok", "input ok", "input ok", "input cancel");
            string sensor = Run(Online, "method Sensor12TCCalibrateMethod", "input ok", "input cancel");

            Assert.Contains("HART  40 > 40 80 00 00", trim);
            Assert.DoesNotContain("HART  45", trim);
            Assert.Contains("HART  40 > 00 00 00 00", trim);
            Assert.Contains("event: EndExecuteMethodEvent", trim);
            Assert.Contains("Exception occurs while executing method 'Sensor12TCCalibrateMethod'. (Method execution is cancelled by user.)", sensor);
            Assert.DoesNotContain("HART 137", sensor);
            Assert.Contains("event: EndExecuteMethodEvent", sensor);
        }

        [Fact]
        public void TerminateEndsARunningMethodAndLeavesTheFixedCurrent()
        {
            // terminate arrives while the method waits at a prompt. The final input ok must then
            // find no prompt left, which shows the method ended.
            string output = Run(Online, "method TransmitterLoopTestMethod", "input ok", "input 1", "terminate", "input ok");

            Assert.Contains("HART  40 > 41 A0 00 00", output);
            Assert.Contains("TerminateMethodExecutionResponse", output);
            Assert.Contains("HART  40 > 00 00 00 00", output);
            Assert.Contains("event: EndExecuteMethodEvent", output);
            Assert.Contains("Error: No method prompt waits for an answer.", output);
        }

        [Fact]
        public void AMethodStartedWhileAnotherRunsWaitsAndTheRunningOneCanStillBeTerminated()
        {
            // BurstMode is started while the loop test still runs. terminate must end the running
            // one and reset command 40.
            string output = Run(Online, "method TransmitterLoopTestMethod", "input ok", "method BurstMode", "terminate");

            Assert.Contains("TerminateMethodExecutionResponse", output);
            Assert.Contains("HART  40 > 00 00 00 00", output);
            Assert.Contains("event: EndExecuteMethodEvent", output);
        }

        [Fact]
        public void AFailingCommandIsReportedAndTheEditorStaysUsable()
        {
            // After device none, no device answers, so the calibration fails at polling address 0
            // and shows its loop message. Reconnecting lets ReturnToNormal run and lets page p1
            // read loopCurrent.
            string gone = Run(Online, "device none", "method Sensor1TwoWireCalibrateMethod", "input ok", "input ok",
                "device NCS_TT306H", "connect", "method ReturnToNormal", "input ok", "send register p1", "send read p1 cache loopCurrent");
            // Write 40 is removed from the device file, so the device answers with response code
            // 64, which shows both in the trace and in the method's message.
            string refused = Run(Online.Replace("device NCS_TT306H", "device " + Device("writes", "40")), "method LeaveFixedCurrentMode", "input ok",
                "terminate");

            Assert.Contains("Exception occurs while executing method 'Sensor1TwoWireCalibrateMethod'. (No device answers at polling address 0.)", gone);
            Assert.Contains("AcknowledgeMessage=\"loop_may_be_returned_to_auto\"", gone);
            Assert.Contains("loopCurrent: pv_loop_current", gone);
            Assert.Contains("response code 64", refused);
            Assert.Contains("AcknowledgeMessage=\"Command 40 response code error occurred, Unknown response code: 64\"", refused);
            Assert.Contains("event: EndExecuteMethodEvent", refused);
        }

        [Fact]
        public void ReRangeSetsThePointAtTheAppliedValueAndReportsACommandItsDeviceRefuses()
        {
            string lower = Run(Online, "method applied_rerangeMethod", "input ok", "input 0", "input ok", "input 1", "input 0", "input 2", "input ok");
            string upper = Run(Online.Replace("device NCS_TT306H", "device " + Device("commands", "36")), "method applied_rerangeMethod",
                "input ok", "input 1", "input ok", "input 0", "input ok", "input 5", "input ok");

            Assert.Contains("Label=\"current_applied_process_val23.5degreesC\"", lower);
            // Splitting on the marker gives one more part than there are markers, so this asserts
            // command 1 was sent exactly twice.
            Assert.Equal(2, lower.Split("HART   1 >").Length - 1);
            Assert.Contains("HART  37 > -", lower);
            Assert.Contains("HART  15 > -", lower);
            Assert.Contains("event: EndExecuteMethodEvent", lower);
            // Command 36 is removed, so the upper point's command reports response code 64, yet
            // the method still sends 15 and ends.
            Assert.Contains("HART  36 > -", upper);
            Assert.Contains("AcknowledgeMessage=\"Command 36 Response Code Error Occurred, Undefined Response Code: 64\"", upper);
            Assert.Contains("HART  15 > -", upper);
            Assert.Contains("event: EndExecuteMethodEvent", upper);
        }

        [Fact]
        public void SensorTrimsReportAFailedCalibrationFromTheResultOrTheCommand()
        {
            // The first run replaces the reply of 138/4, so the result reads as failed. The second
            // run removes write 136/1, so the trim fails before any command 138.
            string result = Run(Online.Replace("device NCS_TT306H", "device " + Device("commands", "138/4", "04 01")), "method Sensor1RTDCalibrateMethod500",
                "input ok", "input ok", "input ok", "input ok");
            string command = Run(Online.Replace("device NCS_TT306H", "device " + Device("writes", "136/1")), "method Sensor2TwoWireCalibrateMethod",
                "input ok", "input ok", "input ok", "input ok");

            Assert.Contains("HART 138 > 04", result);
            Assert.Contains("AcknowledgeMessage=\"Calibrate rtd failed\"", result);
            Assert.Contains("AcknowledgeMessage=\"MC_two_wire_zero_Failed\"", command);
            Assert.DoesNotContain("HART 138", command);
            Assert.Contains("event: EndExecuteMethodEvent", command);
        }
    }
}
