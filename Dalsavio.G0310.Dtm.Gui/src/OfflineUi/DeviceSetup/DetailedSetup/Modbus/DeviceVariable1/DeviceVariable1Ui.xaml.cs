/*
 * Code-behind whose only job is building this view from its XAML markup.
 */
namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable1
{
    public partial class DeviceVariable1Ui
    {
        public DeviceVariable1Ui()
        {
            InitializeComponent();
        }
    }
}
