using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1 {
    /// <summary>
    /// Sensor1Ui. 传感器1界面。<br/>
    /// Interaction logic for Sensor1Ui.xaml
    /// </summary>
    public partial class Sensor1Ui : UserControl {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public Sensor1Ui() {
            // Builds the XAML layout; named controls exist only after this call returns.
            InitializeComponent();
        }
    }
}
