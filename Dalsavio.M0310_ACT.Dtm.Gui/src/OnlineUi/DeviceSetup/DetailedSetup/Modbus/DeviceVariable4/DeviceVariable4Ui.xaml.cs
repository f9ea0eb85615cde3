/*
 * WPF user control; its content and layout come entirely from the paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable4
{
    public partial class DeviceVariable4Ui : UserControl
    {
        public DeviceVariable4Ui()
        {
            InitializeComponent();
        }
    }
}
