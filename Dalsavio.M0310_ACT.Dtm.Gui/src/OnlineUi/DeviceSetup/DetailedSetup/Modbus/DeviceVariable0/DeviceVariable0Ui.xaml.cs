/*
 * Code-behind for a WPF user control; all its content comes from the paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0
{
    public partial class DeviceVariable0Ui : UserControl
    {
        public DeviceVariable0Ui()
        {
            InitializeComponent();
        }
    }
}
