/*
 * WPF user control whose code-behind holds no state and only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable3
{
    /// <summary>
    /// DeviceVariable3Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable3Ui : UserControl
    {
        public DeviceVariable3Ui()
        {
            // Builds the visual tree declared in the XAML, so named elements exist after
            // construction.
            InitializeComponent();
        }
    }
}
