/*
 * Code-behind whose sole job is building this view from its paired XAML markup.
 */
namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming.StandardCalibratePoint
{
    /// <summary>
    /// Sensor1StandardCalibratePointUi.xaml 的交互逻辑
    /// </summary>
    public partial class Sensor1StandardCalibratePointUi
    {
        /// <summary>
        /// Loads the markup into the control, so any setup added to this constructor must come
        /// after this call.
        /// </summary>
        public Sensor1StandardCalibratePointUi()
        {
            InitializeComponent();
        }
    }
}
