// Stand-in for .NET Framework's remoting call context, which .NET 10 no longer has: the named data
// slots of the current logical call, of which the project only frees one.
using System.Collections.Generic;
using System.Threading;

namespace System.Runtime.Remoting.Messaging
{
    public static class CallContext
    {
        private static readonly AsyncLocal<Dictionary<string, object>> Slots = new AsyncLocal<Dictionary<string, object>>();

        public static void FreeNamedDataSlot(string name)
        {
            if (Slots.Value != null)
            {
                Slots.Value.Remove(name);
            }
        }
    }
}
