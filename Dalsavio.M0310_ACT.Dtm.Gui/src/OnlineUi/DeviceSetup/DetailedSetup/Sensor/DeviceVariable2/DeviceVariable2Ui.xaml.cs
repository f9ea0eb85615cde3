/*
 * Code-behind for a second WPF user control. Like the first, it only builds the content declared
 * in its XAML.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable2
{
    using System.Windows.Controls;

    // .xaml interaction logic
    /// <summary>
    /// DeviceVariable2Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable2Ui : UserControl
    {
        public DeviceVariable2Ui()
        {
            // This must run in the constructor, before the control is displayed, or no markup
            // elements exist.
            InitializeComponent();
        }
    }
}
