/*
 * WPF user control code-behind whose constructor only loads the layout declared in its markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2.SensorTrimming
{
    /// <summary>
    /// Interaction logic for Sensor2TrimmingUi.xaml
    /// </summary>
    public partial class Sensor2TrimmingUi : UserControl
    {
        public Sensor2TrimmingUi()
        {

            // Without this call the control would show no content.
            InitializeComponent();
        }
    }
}
