using System;

namespace SydaRio.DtmManager.Gui
{
    /// <summary>Marks the class of a Shared assembly whose [ExecutableFunctionId] constants are the ids of the DTM's user interface functions.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ExecutableFunctionIdConstantsAttribute : Attribute
    {
    }

    /// <summary>Marks a constant that holds the id of a user interface function the frame can execute.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class ExecutableFunctionIdAttribute : Attribute
    {
    }
}
