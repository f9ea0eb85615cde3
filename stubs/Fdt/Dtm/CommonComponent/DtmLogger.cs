// Stand-in for the FDT common components: the DTM's log. Entries go to the writer the frame gives
// (or are only kept) and stay readable in Entries.
using System;
using System.Collections.Generic;
using System.IO;
using Fdt.Dtm.CommonComponent.Contract;

namespace Fdt.Dtm.CommonComponent
{
    public class DtmLogger : IDtmLogger
    {
        private readonly TextWriter _writer;
        private readonly List<string> _entries = new List<string>();

        public DtmLogger(TextWriter writer)
        {
            _writer = writer;
        }

        public IList<string> Entries
        {
            get { lock (_entries) { return _entries.ToArray(); } }
        }

        public void Log(string message)
        {
            lock (_entries)
            {
                _entries.Add(message);
                if (_writer != null)
                {
                    _writer.WriteLine("[log] " + message);
                }
            }
        }

        public void LogInfo(object source, string message)
        {
            Log(Format("info", source, null, message));
        }

        public void LogError(object source, Exception exception, string message)
        {
            Log(Format("error", source, exception, message));
        }

        public void LogError(object source, string message)
        {
            Log(Format("error", source, null, message));
        }

        public void LogError(string message)
        {
            Log(Format("error", null, null, message));
        }

        public void LogError(Exception exception)
        {
            Log(Format("error", null, exception, null));
        }

        private static string Format(string level, object source, Exception exception, string message)
        {
            string sourceName = source == null ? null : source as string ?? source.GetType().Name;
            return string.Format("{0}{1}: {2}{3}", level, sourceName == null ? string.Empty : " " + sourceName, message,
                exception == null ? string.Empty : " (" + exception.Message + ")");
        }
    }
}
