using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming {
    /// <summary>
    /// Sensor2TrimmingUi. 整机采样标定界面。<br/>
    /// Interaction logic for Sensor2TrimmingUi.xaml
    /// </summary>
    public partial class Sensor2TrimmingUi : UserControl {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public Sensor2TrimmingUi() {
            // Loads the XAML layout; named elements are null until this call returns.
            InitializeComponent();
        }
    }
}
