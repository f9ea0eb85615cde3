// Stand-in for the FDT common components: the functions a DTM offers the frame (its user interface
// functions and command functions), as the frame lists them.
using System;

namespace Fdt
{
    /// <summary>The kind of application a function belongs to, by its FDT code.</summary>
    public enum ApplicationId
    {
        Offline = 8,
        Online = 10,

        OfflineParameterEditor = Offline,
        OnlineParameterEditor = Online
    }
}

namespace Fdt.Dtm.Functions
{
    /// <summary>What a DTM offers: its functions and the one the frame opens by default.</summary>
    public class FunctionInfo
    {
        public FdtList<FunctionItem> FunctionItems { get; set; }

        public int DefaultFunctionId { get; set; }
    }

    public abstract class FunctionItem
    {
        protected FunctionItem(int functionId, string label, bool enabled, bool hidden)
        {
            FunctionId = functionId;
            Label = label;
            Enabled = enabled;
            Hidden = hidden;
        }

        public int FunctionId { get; private set; }

        public string Label { get; private set; }

        public bool Enabled { get; private set; }

        /// <summary>The frame does not show the function in its menus.</summary>
        public bool Hidden { get; private set; }

        public string Descriptor { get; set; }

        public ApplicationId ApplicationId { get; set; }
    }

    /// <summary>A function that opens a user interface of the DTM.</summary>
    public class UiFunction : FunctionItem
    {
        public UiFunction(int functionId, string label, bool enabled, bool hidden) : base(functionId, label, enabled, hidden)
        {
        }
    }

    /// <summary>An argument the frame passes to a command function.</summary>
    public class FunctionArgument
    {
        public FunctionArgument(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }

    /// <summary>What a command function returns.</summary>
    public class FunctionResult
    {
        public FunctionResult(bool success, string message)
        {
            Success = success;
            Message = message;
        }

        public bool Success { get; private set; }

        public string Message { get; private set; }
    }

    /// <summary>The command functions of a DTM, as the frame runs them.</summary>
    public interface IDtmCommandFunctions
    {
        IAsyncResult BeginExecuteCommand(int functionId, FdtList<FunctionArgument> arguments, AsyncCallback callback, ProgressCallback progressCallback, object asyncState);

        FunctionResult EndExecuteCommand(IAsyncResult asyncResult);
    }
}
