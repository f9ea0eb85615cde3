/*
 * Code-behind for a XAML view that adds no logic beyond loading its markup.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming.StandardCalibratePoint
{
    /// <summary>
    /// Interaction logic for Sensor1StandardCalibratePointUi.xaml
    /// </summary>
    public partial class Sensor1StandardCalibratePointUi
    {
        public Sensor1StandardCalibratePointUi()
        {
            // Code using named elements from the markup must run after this call.
            InitializeComponent();
        }
    }
}
