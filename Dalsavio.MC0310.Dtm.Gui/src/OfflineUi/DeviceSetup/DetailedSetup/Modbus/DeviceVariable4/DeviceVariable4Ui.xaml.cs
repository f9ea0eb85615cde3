/*
 * Code-behind for a WPF user control that adds no behaviour beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable4
{
    /// <summary>
    /// DeviceVariable4Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable4Ui : UserControl
    {
        public DeviceVariable4Ui()
        {
            // Builds the element tree declared in the XAML, so it must run before named elements
            // are used.
            InitializeComponent();
        }
    }
}
