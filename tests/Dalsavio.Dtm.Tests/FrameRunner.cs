using System.IO;
using Frame;

namespace Dalsavio.Dtm.Tests
{
    /// <summary>Runs frame commands as a user types them and returns what the frame printed.</summary>
    public static class FrameRunner
    {
        public static string Run(params string[] lines)
        {
            var output = new StringWriter();
            var shell = new FrameShell(output);
            foreach (string line in lines)
            {
                shell.Execute(line);
            }
            return output.ToString();
        }
    }
}
