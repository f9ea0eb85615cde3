/*
 * WPF user control code-behind with no behaviour besides building the content defined in its
 * markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor
{
    /// <summary>
    /// Interaction logic for SensorUi.xaml
    /// </summary>
    public partial class SensorUi : UserControl
    {
        public SensorUi()
        {
            // Loads the child elements declared in markup and connects them to this control.
            InitializeComponent();
        }
    }
}
