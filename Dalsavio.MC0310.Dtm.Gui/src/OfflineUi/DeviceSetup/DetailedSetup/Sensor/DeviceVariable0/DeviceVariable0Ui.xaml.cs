/*
 * WPF user control that only loads content declared in its paired XAML.
 */
using System.Windows.Controls;

namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable0
{
    /// <summary>
    /// Interaction logic for DeviceVariable0Ui.xaml
    /// </summary>
    public partial class DeviceVariable0Ui : UserControl
    {
        public DeviceVariable0Ui()
        {
            // Required for the markup to appear.
            InitializeComponent();
        }
    }
}
