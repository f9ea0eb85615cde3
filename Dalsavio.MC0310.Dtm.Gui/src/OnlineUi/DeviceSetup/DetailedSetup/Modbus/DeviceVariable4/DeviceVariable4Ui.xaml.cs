/*
 * WPF code-behind for DeviceVariable4Ui; its constructor only calls InitializeComponent to load
 * the XAML, and it adds no logic.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable4
{
    /// <summary>
    /// Interaction logic for DeviceVariable4Ui.xaml
    /// </summary>
    public partial class DeviceVariable4Ui : UserControl
    {
        public DeviceVariable4Ui()
        {
            InitializeComponent();
        }
    }
}
