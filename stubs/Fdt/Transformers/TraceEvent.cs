// Stand-in for the FDT common components: the trace levels of the frame's trace, and the trace
// that transformers write to (a TraceSource named "Fdt.Transformers").
using System.Diagnostics;

namespace Fdt.Frame
{
    public enum TraceEventType
    {
        Error,
        Warning,
        Verbose
    }
}

namespace Fdt.Transformers
{
    public static class TransformerTrace
    {
        public static readonly TraceSource Source = new TraceSource("Fdt.Transformers", SourceLevels.Warning);

        public static void TraceEvent(Fdt.Frame.TraceEventType eventType, string message)
        {
            System.Diagnostics.TraceEventType type;
            switch (eventType)
            {
                case Fdt.Frame.TraceEventType.Error: type = System.Diagnostics.TraceEventType.Error; break;
                case Fdt.Frame.TraceEventType.Warning: type = System.Diagnostics.TraceEventType.Warning; break;
                default: type = System.Diagnostics.TraceEventType.Verbose; break;
            }
            Source.TraceEvent(type, 0, message);
        }
    }
}
