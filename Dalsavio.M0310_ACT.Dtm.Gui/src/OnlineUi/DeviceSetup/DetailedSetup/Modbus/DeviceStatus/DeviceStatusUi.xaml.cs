/*
 * WPF user control defined by its XAML; the constructor's generated call builds that element tree.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceStatus
{
    public partial class DeviceStatusUi : UserControl
    {
        public DeviceStatusUi()
        {
            InitializeComponent();
        }
    }
}
