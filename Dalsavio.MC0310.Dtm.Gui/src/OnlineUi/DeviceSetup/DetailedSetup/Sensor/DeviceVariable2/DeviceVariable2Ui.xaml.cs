/*
 * Code-behind of this sensor page; construction runs InitializeComponent alone, so the page's
 * layout comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable2
{
    /// <summary>
    /// DeviceVariable2Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable2Ui : UserControl
    {
        public DeviceVariable2Ui()
        {
            InitializeComponent();
        }
    }
}
