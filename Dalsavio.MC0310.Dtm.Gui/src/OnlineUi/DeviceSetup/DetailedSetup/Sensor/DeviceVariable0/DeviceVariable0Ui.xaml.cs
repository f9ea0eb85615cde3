/*
 * WPF user control with no logic of its own; all content and layout come from its XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable0
{
    /// <summary>
    /// Interaction logic for DeviceVariable0Ui.xaml
    /// </summary>
    public partial class DeviceVariable0Ui : UserControl
    {
        public DeviceVariable0Ui()
        {
            InitializeComponent();
        }
    }
}
