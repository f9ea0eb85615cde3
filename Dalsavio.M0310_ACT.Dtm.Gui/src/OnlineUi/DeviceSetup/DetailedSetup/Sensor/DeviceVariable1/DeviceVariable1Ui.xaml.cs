/*
 * Code-behind for a WPF user control with no logic of its own; everything it shows comes from its
 * XAML markup.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable1
{
    using System.Windows.Controls;

    // .xaml interaction logic
    /// <summary>
    /// DeviceVariable1Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable1Ui : UserControl
    {
        public DeviceVariable1Ui()
        {
            // The generated InitializeComponent loads the markup; without this call the control
            // stays empty.
            InitializeComponent();
        }
    }
}
