/*
 * Code-behind for a WPF view with no logic beyond building its declared controls.
 */
namespace Dalsavio.G0310.Dtm.Gui.OfflineUi.DeviceSetup.DetailedSetup.Modbus.DeviceVariable5
{
    /// <summary>
    /// DeviceVariable5Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable5Ui
    {
        public DeviceVariable5Ui()
        {
            // Named controls stay null until this call connects them.
            InitializeComponent();
        }
    }
}
