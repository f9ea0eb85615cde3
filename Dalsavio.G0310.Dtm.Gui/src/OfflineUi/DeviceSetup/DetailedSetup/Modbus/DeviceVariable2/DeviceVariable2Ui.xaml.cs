/*
 * XAML code-behind with no logic beyond loading the markup-defined view.
 */
namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable2
{
    public partial class DeviceVariable2Ui
    {
        public DeviceVariable2Ui()
        {
            InitializeComponent();
        }
    }
}
