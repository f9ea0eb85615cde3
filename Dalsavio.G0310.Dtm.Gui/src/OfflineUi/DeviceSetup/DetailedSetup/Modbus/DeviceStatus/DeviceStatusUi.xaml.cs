/*
 * Code-behind for a WPF user control with no behavior of its own beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus
{
    /// <summary>
    /// DeviceStatusUi.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceStatusUi : UserControl
    {
        public DeviceStatusUi()
        {
            // Builds the XAML-defined content when the control is created.
            this.InitializeComponent();
        }
    }
}
