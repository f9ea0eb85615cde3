// Stand-in for the FDT frame application: the command interpreter. Each part of the frame adds its
// commands in its own file of this partial class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Frame
{
    public partial class FrameShell
    {
        private readonly SortedDictionary<string, Command> _commands = new SortedDictionary<string, Command>(StringComparer.OrdinalIgnoreCase);

        public FrameShell(TextWriter output)
        {
            Output = output;
            Register("help", "", "list the commands", args => Help());
            RegisterCatalogCommands();
            RegisterDtmCommands();
            RegisterUiCommands();
            RegisterOnlineCommands();
            RegisterMethodCommands();
        }

        public TextWriter Output { get; private set; }

        /// <summary>Runs one command line; false when the frame is to end.</summary>
        public bool Execute(string line)
        {
            string[] words = Split(line);
            if (words.Length == 0)
            {
                return true;
            }
            if (words[0].Equals("quit", StringComparison.OrdinalIgnoreCase) || words[0].Equals("exit", StringComparison.OrdinalIgnoreCase))
            {
                CloseUiFunction();
                return false;
            }
            Command command;
            if (!_commands.TryGetValue(words[0], out command))
            {
                Output.WriteLine("Unknown command '{0}'. Type 'help' for the commands.", words[0]);
                return true;
            }
            try
            {
                command.Run(words.Skip(1).ToArray());
            }
            catch (Exception e)
            {
                Output.WriteLine("Error: {0}", e.InnerException != null ? e.InnerException.Message : e.Message);
            }
            return true;
        }

        protected void Register(string name, string usage, string description, Action<string[]> run)
        {
            _commands[name] = new Command { Usage = (name + " " + usage).Trim(), Description = description, Run = run };
        }

        private void Help()
        {
            foreach (var command in _commands.Values)
            {
                Output.WriteLine("  {0,-40} {1}", command.Usage, command.Description);
            }
            Output.WriteLine("  {0,-40} {1}", "quit", "end the frame");
        }

        /// <summary>Splits a command line into words; double quotes keep spaces inside a word.</summary>
        private static string[] Split(string line)
        {
            var words = new List<string>();
            var current = new System.Text.StringBuilder();
            bool quoted = false, any = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    any = true;
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (any)
                    {
                        words.Add(current.ToString());
                        current.Clear();
                        any = false;
                    }
                }
                else
                {
                    current.Append(c);
                    any = true;
                }
            }
            if (any)
            {
                words.Add(current.ToString());
            }
            return words.ToArray();
        }

        private class Command
        {
            public string Usage;
            public string Description;
            public Action<string[]> Run;
        }
    }
}
