/*
 * WPF user control; construction just loads the XAML-defined content and adds no logic.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor
{
    public partial class SensorUi : UserControl
    {
        public SensorUi()
        {
            InitializeComponent();
        }
    }
}
