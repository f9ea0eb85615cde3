/*
 * WPF user control code-behind that adds nothing beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1
{
    public partial class DeviceVariable1Ui : UserControl
    {
        public DeviceVariable1Ui()
        {
            InitializeComponent();
        }
    }
}
