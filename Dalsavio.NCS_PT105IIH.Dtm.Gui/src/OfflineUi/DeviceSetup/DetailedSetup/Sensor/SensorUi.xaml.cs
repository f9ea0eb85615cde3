/*
 * WPF code-behind; constructing it loads the view declared in XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_PT105IIH.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// Interaction logic for SensorUi.xaml
    /// </summary>
    public partial class SensorUi : UserControl
    {
        public SensorUi()
        {
            // Without this call the XAML-declared children are never created.
            InitializeComponent();
        }
    }
}
