/*
 * WPF user control defined by its XAML markup, with a constructor that only loads that markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT306H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    /// <summary>
    /// Interaction logic for Sensor2Ui.xaml
    /// </summary>
    public partial class Sensor2Ui : UserControl
    {
        public Sensor2Ui()
        {
            InitializeComponent();
        }
    }
}
