/*
 * Runs MC0310 device methods through a FrameShell and answers each UI prompt with a
 * SendUserInputResultRequest, then checks the HART trace and the events written to the shell's
 * output. RunMethods drives this. It connects and opens the online editor. For each method it
 * counts the prompts and end events already printed, starts the method, waits for each new prompt
 * before sending the next answer, and waits for one more end event before going on. WaitFor, Count
 * and Read poll the one shared output text, reading it under a lock on the synchronized writer.
 * One test swaps in a writer that starts a second method from inside the write of the first end
 * event.
 */
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Dalsavio.Dtm.Tests.Mc0310
{
    /// <summary>The MC0310 methods (job 3), run from the online editor against the device stand-in, each prompt answered as the GUI does.</summary>
    public class MethodsTests
    {
        /// <summary>
        /// Answers a prompt with an OK click and empty input data. RunMethods also sends this for
        /// "-", so a list prompt gets an OK with no selection in it.
        /// </summary>
        private const string Ok = "send SendUserInputResultRequest x \"UserInput=<UserInput><UserInputData/><UserInputAction clicked='ok'/></UserInput>\"";
        /// <summary>
        /// Clicks cancel. In the zero_trim test this ends the method as cancelled before it sends
        /// any command 43.
        /// </summary>
        private const string Cancel = "send SendUserInputResultRequest x \"UserInput=<UserInput><UserInputData/><UserInputAction clicked='cancel'/></UserInput>\"";
        /// <summary>
        /// Regex that matches every event line waiting for a user answer. It is not anchored, so
        /// each occurrence anywhere in the output counts as one prompt.
        /// </summary>
        private const string Prompt = @"event: (ShowAcknowledgeUiEvent|ShowDelayUiEvent|ShowDisplayUiEvent|GetParameterValueEvent|ShowSelectFromListUiEvent)";

        /// <summary>
        /// Builds an OK answer that carries a UserSelection. For example, Select("3") puts
        /// value='3' into the XML, so a list prompt gets entry 3.
        /// </summary>
        private static string Select(string choice)
        {
            return "send SendUserInputResultRequest x \"UserInput=<UserInput><UserInputData><UserSelection value='" + choice
                + "'/></UserInputData><UserInputAction clicked='ok'/></UserInput>\"";
        }

        /// <summary>
        /// Connects to the stand-in of the device type, opens the online editor and runs each method given as "name:answers": the answers go one per
        /// prompt as it comes ("ok", "cancel", "-" for an OK without the selection a list needs, or the number of a list entry).
        /// </summary>
        internal static string RunMethods(string deviceType, params string[] methods)
        {
            var text = new StringWriter();
            // The shell writes only through this wrapper. Read locks on the same wrapper object
            // before it reads the underlying StringWriter.
            TextWriter output = TextWriter.Synchronized(text);
            var shell = new global::Frame.FrameShell(output);
            // Order matters: create and select the device, connect, open function 6, initialize
            // it, then turn tracing on so that the HART request lines the tests look for are
            // printed.
            foreach (string line in new[] { "create " + deviceType + " GW1", "device " + deviceType, "connect", "open 6", "send init", "trace on" })
            {
                shell.Execute(line);
            }
            foreach (string method in methods)
            {
                // parts[0] is the method name and parts[1] the answer list. Each entry needs a
                // colon, because without one parts[1] does not exist.
                string[] parts = method.Split(':');
                // The output keeps everything from earlier methods, so these baselines are taken
                // first. Waiting for ended + 1 then means this method's own end event.
                int ended = Count(Read(output, text), "EndExecuteMethodEvent");
                int prompts = Count(Read(output, text), Prompt);
                shell.Execute("send ExecuteMethodRequest " + parts[0]);
                // RemoveEmptyEntries lets "name:" run a method with no answers.
                foreach (string answer in parts[1].Split(',', System.StringSplitOptions.RemoveEmptyEntries))
                {
                    // Waits until the whole output holds prompt number prompts + 1 before
                    // answering. For example, with 4 prompts seen so far, the first answer waits
                    // for the 5th, so each answer goes to a prompt already shown.
                    WaitFor(output, text, Prompt, ++prompts);
                    // "ok" and "-" both send Ok. "cancel" sends Cancel, and any other answer is
                    // taken as a list entry number.
                    shell.Execute(answer == "ok" ? Ok : answer == "cancel" ? Cancel : answer == "-" ? Ok : Select(answer));
                }
                // WaitFor returns after 10 seconds without failing. A method that never ends only
                // shows up in the caller's later asserts.
                WaitFor(output, text, "EndExecuteMethodEvent", ended + 1);
            }
            shell.Execute("close");
            // The returned text holds the setup, every method's trace and events, and the close.
            return Read(output, text);
        }

        /// <summary>
        /// Polls every 20 ms until the pattern has at least count matches or 10 seconds have
        /// passed. It returns silently in both cases.
        /// </summary>
        private static void WaitFor(TextWriter output, StringWriter text, string pattern, int count)
        {
            var clock = Stopwatch.StartNew();
            while (Count(Read(output, text), pattern) < count && clock.Elapsed.TotalSeconds < 10)
            {
                Thread.Sleep(20);
            }
        }

        private static int Count(string text, string pattern)
        {
            // pattern is a regular expression, so Prompt's alternation works here. The plain names
            // passed elsewhere contain no regex characters.
            return Regex.Matches(text, pattern).Count;
        }

        private static string Read(TextWriter output, StringWriter text)
        {
            // Taking the writer's lock keeps a poll from reading while the shell is in the middle
            // of a write.
            lock (output)
            {
                return text.ToString();
            }
        }

        [Fact]
        public void EachMethodRunsWithItsPrompts()
        {
            // Fifteen methods run in one session, one after the other. Each answer list gives, in
            // order, the OK clicks and list entry numbers its prompts need.
            string output = RunMethods("MC0310", "applied_rerangeMethod:ok,0,ok,0,9,ok", "DacTrimMethod:ok,ok,ok,ok,0,ok,ok,0",
                "LeaveFixedCurrentMode:ok,ok", "ReturnToNormal:ok", "TransmitterLoopTestMethod:ok,1,ok,3", "zero_trim:ok,ok,ok,ok,ok,ok",
                "RestoreToDefaultFactory:ok,0,ok,ok", "RestoreToFactory:ok,0,ok,ok", "SaveAsFactory:ok,0,ok,ok",
                "ReadCoils:ok,0,ok,ok,ok,1,ok", "ReadDiscreteInputs:ok,0,ok,ok,ok,1,ok", "WriteSingleCoil:ok,0,ok,ok,ok,1,ok",
                "ReadHoldingRegisters:ok,0,ok,ok,1,ok", "WriteMultipleRegisters:ok,0,ok,ok,1,ok", "ReturnToNormalOperationMode:ok");

            // One end event per method shows that all fifteen finished, and the next line shows
            // that none threw.
            Assert.Equal(15, Count(output, "EndExecuteMethodEvent"));
            Assert.DoesNotContain("Exception occurs", output);
            Assert.Contains("HART  37 > -", output);
            Assert.Contains("HART  45 > 40 80 00 00", output);
            Assert.Contains("HART  46 > 41 A0 00 00", output);
            Assert.Contains("HART  43 > -", output);
            Assert.Contains("HART 188 > 08", output);
            Assert.Contains("HART 188 > 18", output);
            Assert.Contains("HART 188 > 28", output);
            Assert.Contains("HART 139 > 00 00 00 01", output);
            Assert.Contains("event: ShowDisplayUiEvent: DisplayMessage=\"MC_read_discrete_inputs_success", output);
        }

        /// <summary>The loop test fixes the current the user chose; cancelling it takes the output out of fixed current mode again.</summary>
        [Fact]
        public void LoopTestFixesTheChosenCurrentAndACancelLeavesIt()
        {
            // The answers are ok, entry 0, ok, entry 1, then cancel. The two command 40 lines
            // checked below come from the two chosen entries, and the cancel sends one more
            // command 40.
            string output = RunMethods("MC0310", "TransmitterLoopTestMethod:ok,0,ok,1,cancel");

            Assert.Contains("HART  40 > 40 80 00 00", output);
            Assert.Contains("HART  40 > 41 A0 00 00", output);
            // Cuts the output just before the last all-zero reply. The text before that cut must
            // end with a command 40 request of zero bytes, which is the one the cancel sends.
            Assert.EndsWith("HART  40 > 00 00 00 00", output.Substring(0, output.LastIndexOf("< 00 00 00 00")).TrimEnd());
        }

        [Fact]
        public void ACancelledAndAFailingMethodEnd()
        {
            // zero_trim is cancelled at its first prompt. RestoreToFactory gets "-" at a prompt
            // that needs a selection, so the method fails on invalid user input.
            string output = RunMethods("MC0310", "zero_trim:cancel", "RestoreToFactory:ok,-");

            Assert.Contains("Method 'zero_trim' execution cancelled.", output);
            // No command 43 and no command 188 in the output show that neither method got as far
            // as its device write.
            Assert.DoesNotContain("HART  43", output);
            Assert.Contains("Exception occurs while executing method 'RestoreToFactory'. (Invalid user input XML document.", output);
            Assert.DoesNotContain("HART 188", output);
        }

        /// <summary>The frame starts a method on the end event of the one before it (as soon as that one has ended): it runs.</summary>
        [Fact]
        public void AMethodStartedOnTheEndEventOfAnotherRuns()
        {
            // This writer calls back into the shell while the end event is being written.
            var text = new StartOnEndWriter();
            TextWriter output = TextWriter.Synchronized(text);
            var shell = new global::Frame.FrameShell(output);
            // "method ReturnToNormal" starts the first run. Shell is assigned only after this
            // setup, so the callback cannot fire during it.
            foreach (string line in new[] { "create MC0310 GW1", "device MC0310", "connect", "open 6", "send init", "method ReturnToNormal" })
            {
                shell.Execute(line);
            }
            text.Shell = shell;
            // Answers the first run's prompt. Its end event then starts the second run from inside
            // WriteLine.
            shell.Execute("input ok");
            // Prompt number 2 belongs to the second run, which shows that it started and is now
            // waiting.
            WaitFor(output, text, Prompt, 2);
            shell.Execute(Ok);
            WaitFor(output, text, "EndExecuteMethodEvent", 2);

            // Two start and two end events mean the method started from inside the end event also
            // ran to its end.
            Assert.Equal(2, Count(Read(output, text), "StartExecuteMethodEvent"));
            Assert.Equal(2, Count(Read(output, text), "EndExecuteMethodEvent"));
        }

        /// <summary>Sends the next ExecuteMethodRequest while the frame prints the first end event, on the thread that sent it.</summary>
        private sealed class StartOnEndWriter : StringWriter
        {
            /// <summary>
            /// Set by the test once setup is done, and cleared after its one use.
            /// </summary>
            public global::Frame.FrameShell Shell;

            public override void WriteLine(string value)
            {
                // The end event is written to the text before the next method starts, so it comes
                // before that method's output.
                base.WriteLine(value);
                // Copying the field and then clearing it means only the first end event starts a
                // method. The nested Execute writes lines again, including the second end event,
                // and the null field keeps that from starting a third run.
                global::Frame.FrameShell shell = Shell;
                if (shell != null && value.EndsWith("EndExecuteMethodEvent"))
                {
                    Shell = null;
                    shell.Execute("send ExecuteMethodRequest ReturnToNormal");
                }
            }
        }

        /// <summary>The Modbus methods put the device back into configuration mode first, then build their requests from the address, length and value.</summary>
        [Fact]
        public void ModbusMethodsBuildTheirRequests()
        {
            // Every answer list here starts with an extra ok, and there are more oks around the
            // entries than in the first test. This matches the configuration-mode prompts
            // described in the summary.
            string output = RunMethods("MC0310", "ReturnToNormalOperationMode:ok", "ReadCoils:ok,ok,0,ok,ok,ok,1,ok,ok", "WriteSingleCoil:ok,ok,0,ok,ok,ok,1,ok,ok");

            Assert.Contains("HART 137 > 1A 01", output);
            // A request and its reply are printed on two lines. Replace turns the expected line
            // break into the platform's own.
            Assert.Contains("HART 136 > 1A\r\n           < 1A 01".Replace("\r\n", System.Environment.NewLine), output);
            Assert.Contains("HART 137 > 1A 00", output);
            Assert.Contains("HART 138 > 00 00 00 01", output);
            Assert.Contains("DisplayMessage=\"MC_read_coils_successMC_Coil_Status_colon165\"", output);
            // Command 140 with zero bytes comes from the WriteSingleCoil run.
            Assert.Contains("HART 140 > 00 00 00 00", output);
        }
    }
}
