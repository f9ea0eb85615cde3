/*
 * Sensor page code-behind; the constructor only calls InitializeComponent to load the XAML, with
 * no logic of its own.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable1
{
    /// <summary>
    /// DeviceVariable1Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable1Ui : UserControl
    {
        public DeviceVariable1Ui()
        {
            InitializeComponent();
        }
    }
}
