/*
 * WPF user control that only loads its XAML markup when constructed, with no code behavior.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    public partial class Sensor2Ui : UserControl
    {
        public Sensor2Ui()
        {
            InitializeComponent();
        }
    }
}
