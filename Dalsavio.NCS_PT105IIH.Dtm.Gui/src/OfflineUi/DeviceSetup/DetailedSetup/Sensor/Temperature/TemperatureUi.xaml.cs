/*
 * WPF user control with no behaviour of its own; the constructor calls InitializeComponent to load
 * its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Temperature
{
    /// <summary>
    /// Interaction logic for TemperatureUi.xaml
    /// </summary>
    public partial class TemperatureUi : UserControl
    {
        public TemperatureUi()
        {
            InitializeComponent();
        }
    }
}
