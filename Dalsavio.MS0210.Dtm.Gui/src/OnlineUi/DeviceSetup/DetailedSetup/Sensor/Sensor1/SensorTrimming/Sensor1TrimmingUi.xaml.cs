using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming {
    /// <summary>
    /// Sensor1TrimmingUi. 整机采样标定界面。<br/>
    /// Interaction logic for Sensor1TrimmingUi.xaml
    /// </summary>
    public partial class Sensor1TrimmingUi : UserControl {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public Sensor1TrimmingUi() {
            // Creates the controls defined in the XAML; code that uses them belongs after this
            // line.
            InitializeComponent();
        }
    }
}
