/*
 * Code-behind for a XAML view; its constructor only builds the markup.
 */
namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor1.SensorTrimming
{
    /// <summary>
    /// Interaction logic for Sensor1TrimmingUi.xaml
    /// </summary>
    public partial class Sensor1TrimmingUi
    {
        public Sensor1TrimmingUi()
        {
            // Loads the XAML markup; named elements exist only after this returns.
            InitializeComponent();
        }
    }
}
