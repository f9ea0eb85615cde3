/*
 * Code-behind for the sensor view in detailed setup; construction only loads its XAML layout.
 */
namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor
{
    public partial class SensorUi 
    {
        public SensorUi()
        {
            this.InitializeComponent();
        }
    }
}
