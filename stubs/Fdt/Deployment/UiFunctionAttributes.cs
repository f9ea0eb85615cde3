// Stand-in for the FDT common components: how a DTM's user interface assembly declares its user
// interface functions. A frame opens function N by creating the class marked
// [DtmUserInterfaceFunction(N)]; [DtmUserInterfaceFunctionControl] says what kind of control it gives.
using System;

namespace Fdt.Deployment
{
    /// <summary>Standard user interface functions, by the function id they stand for.</summary>
    public enum UiType
    {
        /// <summary>The (offline) parameter editor, function 5.</summary>
        ParameterUi = 5
    }

    /// <summary>The kind of control a user interface function gives the frame. Several spellings name one kind.</summary>
    public enum UiControlType
    {
        /// <summary>A WPF control that the frame places in its own window.</summary>
        WpfControl = 0,
        Wpf = WpfControl,
        XamlControl = WpfControl,
        UserControl = WpfControl,
        Custom = WpfControl,
        Other = WpfControl,

        /// <summary>A window of its own, shown modeless.</summary>
        Window = 1,
        Modeless = Window
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class DtmUserInterfaceFunctionAttribute : Attribute
    {
        public DtmUserInterfaceFunctionAttribute(int functionId)
        {
            FunctionId = functionId;
        }

        public DtmUserInterfaceFunctionAttribute(UiType uiType) : this((int)uiType)
        {
        }

        public int FunctionId { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class DtmUserInterfaceFunctionControlAttribute : Attribute
    {
        public DtmUserInterfaceFunctionControlAttribute(UiControlType controlType)
        {
            ControlType = controlType;
        }

        public UiControlType ControlType { get; private set; }
    }
}
