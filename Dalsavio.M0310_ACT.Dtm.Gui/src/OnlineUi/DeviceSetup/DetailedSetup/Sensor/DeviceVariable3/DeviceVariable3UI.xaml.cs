/*
 * Code-behind for a third WPF user control whose visible content is defined entirely by its XAML
 * markup.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable3
{
    using System.Windows.Controls;

    // .xaml interaction logic
    /// <summary>
    /// DeviceVariable3Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable3Ui : UserControl
    {
        public DeviceVariable3Ui()
        {
            // The XAML-generated partial class supplies InitializeComponent, which creates the
            // child elements named in the markup.
            InitializeComponent();
        }
    }
}
