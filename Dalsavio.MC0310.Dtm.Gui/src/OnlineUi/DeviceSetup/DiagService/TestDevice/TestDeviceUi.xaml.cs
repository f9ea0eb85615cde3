/*
 * Code-behind for a WPF user control whose visuals and bindings live in its XAML file.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice
{
    /// <summary>
    /// TestDeviceUi.xaml 的交互逻辑
    /// </summary>
    public partial class TestDeviceUi : UserControl
    {
        public TestDeviceUi()
        {
            // Loads the XAML so its elements become available.
            InitializeComponent();
        }
    }
}
