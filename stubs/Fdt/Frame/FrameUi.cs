// Stand-in for the FDT common components: what a DTM and its user interface functions may ask of
// the frame application: its user interface (message boxes).
using System.Windows;

namespace Fdt.Frame
{
    /// <summary>The frame's user interface. The shorter message box forms default to OK and no image.</summary>
    public interface IFrameUi
    {
        MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton button, MessageBoxImage image);

        MessageBoxResult ShowMessageBox(string message)
        {
            return ShowMessageBox(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.None);
        }

        MessageBoxResult ShowMessageBox(string message, string caption)
        {
            return ShowMessageBox(message, caption, MessageBoxButton.OK, MessageBoxImage.None);
        }

        MessageBoxResult ShowMessageBox(string message, string caption, MessageBoxButton button)
        {
            return ShowMessageBox(message, caption, button, MessageBoxImage.None);
        }
    }

    /// <summary>The user's level in the frame: an observer only looks, the others may change the DTM's data.</summary>
    public enum UserLevel
    {
        Observer,
        Operator,
        Maintenance,
        PlanningEngineer,
        Administrator
    }

    /// <summary>The frame application as a DTM sees it.</summary>
    public interface IFrameApplication
    {
        IFrameUi FrameUi { get; }

        /// <summary>The level of the user working with the DTM.</summary>
        UserLevel UserLevel { get; }
    }
}
