/*
 * Code-behind for a WPF user control whose visible content is declared in the matching XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5
{
    /// <summary>
    /// DeviceVariable5Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable5Ui : UserControl
    {
        public DeviceVariable5Ui()
        {
            // Loads the XAML-declared elements; skipping it leaves the control empty.
            InitializeComponent();
        }
    }
}
