/*
 * Code-behind for a XAML view whose constructor only loads its markup.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming
{
    /// <summary>
    /// Interaction logic for Sensor2TrimmingUi.xaml
    /// </summary>
    public partial class Sensor2TrimmingUi
    {
        public Sensor2TrimmingUi()
        {
            // Builds the controls from the XAML; they are unset before this.
            InitializeComponent();
        }
    }
}
