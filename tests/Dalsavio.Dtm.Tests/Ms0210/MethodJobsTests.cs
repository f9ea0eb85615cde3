using System;
using System.IO;
using System.Text.Json.Nodes;
using Xunit;

namespace Dalsavio.Dtm.Tests.Ms0210
{
    /// <summary>
    /// The MS0210 methods as a user runs them from the frame: the online editor (function 6)
    /// connected to the HART device stand-in, each prompt answered with `input`.
    /// </summary>
    public class MethodJobsTests
    {
        /// <summary>
        /// The commands are joined with pipes so this setup passes as one argument ahead of a
        /// test's own steps, and Run splits every argument on pipes again.
        /// </summary>
        private const string Online = "create MS0210 TT1|device MS0210|connect|open 6|send init|trace on";

        /// <summary>Runs the frame commands; the method's thread prints its events too, so the writer is synchronized.</summary>
        private static string Run(params string[] lines)
        {
            var output = new StringWriter();
            var shell = new global::Frame.FrameShell(TextWriter.Synchronized(output));
            foreach (string line in string.Join("|", lines).Split('|'))
            {
                shell.Execute(line);
            }
            shell.Execute("quit");
            return output.ToString();
        }

        /// <summary>The stand-in's device without one of its commands: it answers "command not implemented".</summary>
        private static string DeviceWithout(string command)
        {
            // The device file is read from the Devices folder beside the test assembly, edited as
            // a JSON tree and written to a temp file named with a new Guid, so each call gets its
            // own path.
            JsonNode device = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Devices", "MS0210.json")));
            device["writes"].AsObject().Remove(command);
            string path = Path.Combine(Path.GetTempPath(), "MS0210-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, device.ToJsonString());
            return path;
        }

        [Fact]
        public void AppliedRerangeSetsAPointAtTheAppliedValueInThePrimaryVariablesUnit()
        {
            string lower = Run(Online, "method applied_rerangeMethod", "input ok", "input 0", "input ok", "input 1", "input 0", "input 2", "input ok");
            // The second run swaps the device name for the edited file's path, sets the PV unit
            // through the editor first, and gives the rerange prompts different answers.
            string upper = Run(Online.Replace("device MS0210", "device " + DeviceWithout("36")), "send register p", "send write p PrimaryVariableUnit 37",
                "method applied_rerangeMethod", "input ok", "input 1", "input ok", "input 0", "input ok", "input 2", "input ok");

            // Splitting on the marker and subtracting one counts its occurrences, so command 3
            // must go out twice in the lower run.
            Assert.Equal(2, lower.Split("HART   3 >").Length - 1);
            Assert.Contains("Label=\"current_applied_process_val23.5degreesC\"", lower);
            Assert.Contains("HART  37 > -", lower);
            Assert.Contains("HART  15 > -", lower);
            Assert.Contains("event: EndExecuteMethodEvent", lower);
            // the unit of the PV the device reports is shown with the applied value
            Assert.Contains("Label=\"current_applied_process_val23.5Ohm\"", upper);
            Assert.Contains("HART  36 > -", upper);
            Assert.Contains("AcknowledgeMessage=\"errorCode_ErrorerrorCode_Undefined64\"", upper);
            Assert.Contains("event: EndExecuteMethodEvent", upper);
        }

        [Fact]
        public void SensorTrimsRunAndOneIsCancelledAndOneFails()
        {
            // Switching to device none before the third method leaves no device answering, so that
            // trim fails at polling address 0.
            string output = Run(Online, "method Sensor12TCCalibrateMethod", "input ok", "input ok", "input ok", "input ok",
                "method Sensor2RTDCalibrateMethod", "input ok", "input cancel",
                "device none", "method Sensor1TwoWireCalibrateMethod", "input ok", "input ok");

            Assert.Contains("HART 137 > 00 01", output);
            Assert.Contains("HART 138 > 02", output);
            Assert.Contains("AcknowledgeMessage=\"MC_TC_Succeed\"", output);
            Assert.Contains("Exception occurs while executing method 'Sensor2RTDCalibrateMethod'. (Method execution is cancelled by user.)", output);
            Assert.DoesNotContain("HART 137 > 01", output);
            Assert.Contains("Exception occurs while executing method 'Sensor1TwoWireCalibrateMethod'. (No device answers at polling address 0.)", output);
            // There are three end events because a method that is cancelled or fails still ends
            // with one.
            Assert.Equal(3, output.Split("event: EndExecuteMethodEvent").Length - 1);
        }

        [Fact]
        public void TheGuisDeviceMethodsRunByTheirNames()
        {
            // SaveAsFactoryMethod runs by its name and sends command 188, while NoSuchMethod
            // matches no method and ends in an exception message.
            string output = Run(Online, "method TransmitterLoopTestMethod", "input ok", "input 1", "input ok", "input 3", "input ok", "input ok",
                "method SaveAsFactoryMethod", "input ok", "input 0", "input ok", "input ok", "method NoSuchMethod");

            Assert.Contains("HART  40 > 41 A0 00 00", output);
            Assert.Contains("AcknowledgeMessage=\"MC_fixed_current20mA\"", output);
            Assert.Contains("HART  40 > 00 00 00 00", output);
            Assert.Contains("HART 188 > 28", output);
            Assert.Contains("AcknowledgeMessage=\"MC_succeeded_in_saving_as_factory_setting\"", output);
            Assert.Contains("Exception occurs while executing method 'NoSuchMethod'.", output);
        }
    }
}
