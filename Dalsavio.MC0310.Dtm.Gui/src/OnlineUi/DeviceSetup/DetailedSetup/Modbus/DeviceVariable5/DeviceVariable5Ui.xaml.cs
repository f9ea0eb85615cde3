/*
 * Code-behind of the DeviceVariable5Ui user control; construction just runs InitializeComponent to
 * build the XAML-defined content, with no further logic.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5
{
    /// <summary>
    /// Interaction logic for DeviceVariable5Ui.xaml
    /// </summary>
    public partial class DeviceVariable5Ui : UserControl
    {
        public DeviceVariable5Ui()
        {
            InitializeComponent();
        }
    }
}
