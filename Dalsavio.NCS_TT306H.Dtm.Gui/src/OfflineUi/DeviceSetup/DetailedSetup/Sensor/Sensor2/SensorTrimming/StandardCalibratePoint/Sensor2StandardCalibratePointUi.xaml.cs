/*
 * Code-behind for a XAML view that holds no logic besides loading its markup.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming.StandardCalibratePoint
{
    /// <summary>
    /// Interaction logic for Sensor2StandardCalibratePointUi.xaml
    /// </summary>
    public partial class Sensor2StandardCalibratePointUi
    {
        public Sensor2StandardCalibratePointUi()
        {
            // Named elements from the XAML exist only once this call returns.
            InitializeComponent();
        }
    }
}
