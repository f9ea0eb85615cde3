/*
 * Code-behind for a XAML view; its content comes from its markup.
 */
namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable0
{
    public partial class DeviceVariable0Ui
    {
        public DeviceVariable0Ui()
        {
            InitializeComponent();
        }
    }
}
