/*
 * Code-behind for a WPF user control whose layout and content come from its paired XAML markup.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable3
{
    /// <summary>
    /// DeviceVariable3Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable3Ui : UserControl
    {
        public DeviceVariable3Ui()
        {
            // Loads the XAML into this control; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
