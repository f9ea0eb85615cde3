/*
 * Code-behind for a WPF user control; everything it shows is defined in its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MS0210.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// Interaction logic for SensorUi.xaml
    /// </summary>
    public partial class SensorUi : UserControl
    {
        public SensorUi()
        {
            // Builds the control's child elements from the paired XAML file.
            InitializeComponent();
        }
    }
}
