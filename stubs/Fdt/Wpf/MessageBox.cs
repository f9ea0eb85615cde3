// Stand-in for WPF's message box enums (System.Windows, PresentationFramework), for the net10.0
// build only: the frame's message box takes them, and business logic that shows a message box runs
// here. The net10.0-windows build uses WPF's own (Fdt.csproj leaves this folder out there).
namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }

    public enum MessageBoxImage
    {
        None = 0,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Warning = 48,
        Information = 64
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }
}
