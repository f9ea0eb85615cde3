// Stand-in for the FDT frame application: a console program that does a frame's part, typed command
// by typed command. `help` lists the commands.
using System;

namespace Frame
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var shell = new FrameShell(Console.Out);
            Console.WriteLine("FDT frame stand-in. Type 'help' for the commands, 'quit' to end.");
            while (true)
            {
                Console.Write("> ");
                string line = Console.ReadLine();
                if (line == null || !shell.Execute(line))
                {
                    break;
                }
            }
            return 0;
        }
    }
}
