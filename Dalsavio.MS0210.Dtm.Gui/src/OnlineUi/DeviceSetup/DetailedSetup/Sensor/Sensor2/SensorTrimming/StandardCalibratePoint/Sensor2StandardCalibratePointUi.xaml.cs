using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint {
    /// <summary>
    /// Sensor2StandardCalibratePointUi。标定点。<br/>
    /// Interaction logic for Sensor2StandardCalibratePointUi.xaml
    /// </summary>
    public partial class Sensor2StandardCalibratePointUi : UserControl {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public Sensor2StandardCalibratePointUi() {
            // Builds the calibration-point layout from XAML; constructor code that uses named
            // elements must come after this call.
            InitializeComponent();
        }
    }
}
