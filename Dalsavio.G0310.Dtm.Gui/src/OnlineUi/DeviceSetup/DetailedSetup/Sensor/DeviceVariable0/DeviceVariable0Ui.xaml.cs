/*
 * Bare code-behind for a XAML view whose constructor makes a single call that loads and connects
 * the declared markup.
 */
namespace Dalsavio.G0310.Dtm.Gui.OnlineUi.DeviceSetup.DetailedSetup.Sensor.DeviceVariable0
{
    /// <summary>
    /// DeviceVariable0Ui.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceVariable0Ui
    {
        public DeviceVariable0Ui()
        {
            InitializeComponent();
        }
    }
}
