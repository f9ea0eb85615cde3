/*
 * WPF user control under the Modbus setup namespace, holding no state or logic itself.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus
{
    /// <summary>
    /// Interaction logic for DeviceStatusUi.xaml
    /// </summary>
    public partial class DeviceStatusUi : UserControl
    {
        public DeviceStatusUi()
        {
            // Loads DeviceStatusUi.xaml and builds the displayed element tree.
            InitializeComponent();
        }
    }
}
