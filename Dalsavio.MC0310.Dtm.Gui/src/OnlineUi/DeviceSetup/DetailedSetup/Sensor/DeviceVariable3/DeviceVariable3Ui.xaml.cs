/*
 * User control code-behind whose constructor only calls InitializeComponent to load its XAML
 * markup and holds no logic.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable3
{
    /// <summary>
    /// DeviceVariable3Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable3Ui : UserControl
    {
        public DeviceVariable3Ui()
        {
            InitializeComponent();
        }
    }
}
