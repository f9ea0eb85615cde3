/*
 * Code-behind for the DeviceVariable5 view under sensor setup; it adds no behaviour beyond loading
 * its layout.
 */
namespace Dalsavio.MC0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable5
{
    /// <summary>
    /// Interaktionslogik für DeviceVariable5Ui.xaml
    /// </summary>
    public partial class DeviceVariable5Ui
    {
        public DeviceVariable5Ui()
        {
            // Runs first so that the controls declared in XAML exist before the view is used.
            this.InitializeComponent();
        }
    }
}
