/*
 * Code-behind for a WPF user control; construction only runs InitializeComponent to load the XAML
 * layout.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable0 {
    public partial class DeviceVariable0Ui : System.Windows.Controls.UserControl {
        public DeviceVariable0Ui() {
            InitializeComponent();
        }
    }
}
