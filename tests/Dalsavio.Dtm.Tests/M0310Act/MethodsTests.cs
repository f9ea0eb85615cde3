/*
 * Runs all twelve methods the M0310_ACT GUI asks for through RunMethods, which is imported
 * statically from the MC0310 method tests. Each argument is a method name followed, after a colon,
 * by a comma-separated list for its prompts.
 */
using Xunit;
using static Dalsavio.Dtm.Tests.Mc0310.MethodsTests;

namespace Dalsavio.Dtm.Tests.M0310Act
{
    /// <summary>The methods the M0310_ACT GUI asks for (job 3), run from the online editor against the device stand-in.</summary>
    public class MethodsTests
    {
        [Fact]
        public void EachMethodTheGuiAsksForRunsWithItsPrompts()
        {
            string output = RunMethods("M0310_ACT", "applied_rerangeMethod:ok,0,ok,0,9,ok", "zero_trim:ok,ok,ok,ok,ok,ok",
                "TransmitterLoopTestMethod:ok,1,ok,3", "DacTrimMethod:ok,ok,ok,ok,0,ok,ok,0", "RestoreToDefaultFactory:ok,0,ok,ok",
                "RestoreToFactory:ok,0,ok,ok", "SaveAsFactory:ok,0,ok,ok", "ReadCoils:ok,0,ok,ok,ok,1,ok",
                "ReadDiscreteInputs:ok,0,ok,ok,ok,1,ok", "WriteSingleCoil:ok,0,ok,ok,ok,1,ok", "ReadHoldingRegisters:ok,0,ok,ok,1,ok",
                "WriteMultipleRegisters:ok,0,ok,ok,1,ok");

            // One end event for each method passed shows that all twelve finished, and no
            // exception text may appear.
            Assert.Equal(12, System.Text.RegularExpressions.Regex.Matches(output, "EndExecuteMethodEvent").Count);
            Assert.DoesNotContain("Exception occurs", output);
            // Command 43 goes out with no data bytes, which the trace shows as a dash.
            Assert.Contains("HART  43 > -", output);
            Assert.Contains("HART 188 > 28", output);
            Assert.Contains("HART 139 > 00 00 00 01", output);
        }
    }
}
