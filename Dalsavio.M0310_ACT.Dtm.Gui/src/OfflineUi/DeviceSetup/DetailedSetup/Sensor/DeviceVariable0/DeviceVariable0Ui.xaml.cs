/*
 * Code-behind for a XAML view with no behavior beyond building itself.
 */
namespace Dalsavio.M0310_ACT.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable0
{
    /// <summary>
    /// Interaction logic for DeviceVariable0Ui.xaml
    /// </summary>
    public partial class DeviceVariable0Ui
    {
        public DeviceVariable0Ui()
        {
            // Creates the elements declared in the XAML; without it the view stays empty.
            InitializeComponent();
        }
    }
}
