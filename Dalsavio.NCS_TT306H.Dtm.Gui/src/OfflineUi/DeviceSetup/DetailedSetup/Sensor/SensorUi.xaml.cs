/*
 * WPF user control whose content comes from its XAML markup, loaded when the control is
 * constructed.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// Interaction logic for SensorUi.xaml
    /// </summary>
    public partial class SensorUi : UserControl
    {
        public SensorUi()
        {
            InitializeComponent();
        }
    }
}
