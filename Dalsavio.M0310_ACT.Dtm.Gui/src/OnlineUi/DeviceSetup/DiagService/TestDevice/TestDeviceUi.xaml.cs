/*
 * WPF user control whose constructor builds its XAML layout and does nothing else.
 */
using System.Windows.Controls;
using System.Windows;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DiagService.TestDevice
{
    /// <summary>
    /// TestDeviceUi.xaml 的交互逻辑
    /// </summary>
    public partial class TestDeviceUi : UserControl
    {
        public TestDeviceUi()
        {
            // Builds the elements declared in the XAML markup.
            InitializeComponent();;
        }
    }
}
