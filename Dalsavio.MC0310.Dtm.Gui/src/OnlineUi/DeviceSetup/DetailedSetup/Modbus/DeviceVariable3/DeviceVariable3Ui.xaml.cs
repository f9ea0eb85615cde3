/*
 * WPF code-behind for DeviceVariable3Ui; the constructor's only work is InitializeComponent, which
 * loads the control's XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable3
{
    /// <summary>
    /// Interaction logic for DeviceVariable3Ui.xaml
    /// </summary>
    public partial class DeviceVariable3Ui : UserControl
    {
        public DeviceVariable3Ui()
        {
            InitializeComponent();
        }
    }
}
