/*
 * WPF user control code-behind that adds no behaviour beyond loading the layout defined in its
 * markup.
 */
using System.Windows.Controls;

namespace Dalsavio.NCS_TT105H.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.Sensor2
{
    /// <summary>
    /// Interaction logic for Sensor2Ui.xaml
    /// </summary>
    public partial class Sensor2Ui : UserControl
    {
        public Sensor2Ui()
        {
            // Builds the control's element tree from its compiled markup.
            InitializeComponent();
        }
    }
}
